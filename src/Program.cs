/*
 * Builds the web host: registers MVC, three SQL Server contexts and the scoped tenant, stock and
 * master-data services, places tenant resolution ahead of the controller endpoints, then serves
 * requests until shutdown.
 */
using LanroNia;
using LanroNia.Data;
using LanroNia.Data.Repositories;
using LanroNia.Middleware;
using LanroNia.Models;
using LanroNia.Respository;
using LanroNia.Services;
using LanroNia.Services.ProductService;
using LanroNia.Services.TenantService;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();

// The tenant registry; ApplicationDbContext moves to the tenant's database once a tenant is set.
builder.Services.AddDbContext<TenantDbContext>(options =>
    options.UseSqlServer(builder.Configuration.GetConnectionString("DefaultConnection")));
// Registered with the same DefaultConnection string as TenantDbContext.
builder.Services.AddDbContext<ApplicationDbContext>(options =>
    options.UseSqlServer(builder.Configuration.GetConnectionString("DefaultConnection")));
builder.Services.AddDbContext<MayneposJcContext>(options =>
    options.UseSqlServer(builder.Configuration.GetConnectionString("MayneposJc")));
// Set once at startup, before Build, because SQLDirector is static and is not resolved through
// dependency injection.
SQLDirector.ConnectionString = builder.Configuration.GetConnectionString("MayneposJc");

// Scoped: one instance per request, shared by everything resolved within that request.
builder.Services.AddScoped<ICurrentTenantService, CurrentTenantService>();
builder.Services.AddScoped<ITenantService, TenantService>();
builder.Services.AddScoped<IDashboard, DashboardService>();
builder.Services.AddScoped<IStockService, StockService>();
builder.Services.AddScoped<IStockRpository, StockRepository>();
builder.Services.AddScoped<IDepartmentService, DepartmentService>();
builder.Services.AddScoped<ISupplierService, SupplierService>();
builder.Services.AddScoped<IVATCodesService, VATCodeService>();
builder.Services.AddScoped<IStocklocationService, StocklocationService>();
builder.Services.AddScoped<IStocklocationmasterService, StocklocationmasterService>();
builder.Services.AddScoped<ProductGroupService>();
builder.Services.AddScoped<IMasterRepo, MasterRepo>();

var app = builder.Build();

// Added before the endpoints are mapped, so it runs on each request ahead of any controller
// action.
app.UseMiddleware<TenantResolver>();
app.MapControllers();
// Conventional route for controllers without attribute routes; [ApiController] classes use their
// [Route] attribute instead.
app.MapControllerRoute(
    name: "default",
    pattern: "{controller=Home}/{action=Index}/{id?}");

app.Run();
