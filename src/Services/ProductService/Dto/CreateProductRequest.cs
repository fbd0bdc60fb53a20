namespace LanroNia.Services.ProductService.Dto
{
}
