/*
 * API controller routed at api/Stock through the [controller] token; it declares no actions.
 */
using Microsoft.AspNetCore.Mvc;

namespace LanroNia.Controllers.StockController
{
    [ApiController]
    [Route("api/[controller]")]
    public class StockController : ControllerBase
    {
    }
}
