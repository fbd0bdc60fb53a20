/*
 * Integration tests that drive tenant registration and the stock, listing, product-group and
 * stock-location services against a tenant database supplied by a shared fixture. Each test
 * resolves services through the Service helper, which builds a new tenant scope per call. Before
 * most reads that check a change, the test resolves the service again, so the read comes from a
 * different scope's instance. Rows the services cannot create themselves are seeded with raw SQL
 * through Exec on the tenant database. Each test uses its own branch code and PLU prefix so its
 * rows stay apart from other tests in the shared database.
 */
using LanroNia.Models;
using LanroNia.Respository;
using LanroNia.Services.ProductService;
using LanroNia.Services.ProductService.Dto;
using LanroNia.Services.TenantService;
using LanroNia.Services.TenantService.Dto;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace LanroNia.Tests;

/// <summary>
/// The "app" collection gives every class in it one shared AppFixture, and xUnit does not run tests
/// of one collection in parallel.
/// </summary>
[Collection("app")]
public class ServiceTests
{
    /// <summary>
    /// Name of the tenant database that the raw-SQL seeding statements run against.
    /// </summary>
    private const string Db = AppFixture.TenantDb;
    private readonly AppFixture _app;

    public ServiceTests(AppFixture app)
    {
        _app = app;
    }

    /// <summary>
    /// Each call awaits a new tenant scope and resolves T from it, so two calls return instances
    /// from separate scopes.
    /// </summary>
    private async Task<T> Service<T>() where T : notnull =>
        (await _app.TenantScope()).ServiceProvider.GetRequiredService<T>();

    [Fact]
    public async Task A_registered_tenant_resolves_and_an_unknown_code_throws()
    {
        using (var scope = _app.Services.CreateScope())
        {
            // Registration runs in a plain scope with no tenant set, and createTenant returns the
            // stored record synchronously.
            var tenant = scope.ServiceProvider.GetRequiredService<ITenantService>().createTenant(new CreateTenantRequest
            {
                TenantCode = "T2", CompanyName = "Tenant two", ConnectionString = _app.Conn("WELRITIX_T2"), Branchcode = "B2",
            });
            Assert.True(tenant.Id > 0);
        }

        // Resolving code "T2" right after registering it shows that the new record is visible to
        // the current-tenant lookup.
        using var resolved = await _app.TenantScope("T2");
        var current = resolved.ServiceProvider.GetRequiredService<ICurrentTenantService>();
        Assert.Equal(("Tenant two", _app.Conn("WELRITIX_T2")), (current.CompanyName, current.ConnectionString));

        // A fresh scope where no tenant has been set yet; SetTenant with an unregistered code must
        // throw a plain Exception whose message is exactly "Tenant invalid".
        var unknown = _app.Services.CreateScope().ServiceProvider.GetRequiredService<ICurrentTenantService>();
        var error = await Assert.ThrowsAsync<Exception>(() => unknown.SetTenant("NOPE"));
        Assert.Equal("Tenant invalid", error.Message);
    }

    [Fact]
    public async Task Stock_service_lists_inserts_reads_updates_and_deletes_products()
    {
        var stock = await Service<IStockService>();
        // Branch "SS" keeps the listing below limited to this test's single row.
        var added = await stock.InsertStockAsync(new Stock { Branchcode = "SS", Plu = "SS-1", Desc = "one", Price1 = 2m });
        Assert.True(added.Id > 0);
        Assert.Equal(new[] { "SS-1" }, stock.GetAllProducts("SS").Select(s => s.Plu));
        Assert.Equal("one", (await stock.GetStock("SS-1", "SS"))!.Desc);
        // GetProductSearchResult is called on the concrete StockService. "SS-" with "on" must find
        // SS-1, while "two" with an empty second argument must find nothing.
        var search = (StockService)stock;
        Assert.Equal(new[] { "SS-1" }, search.GetProductSearchResult("SS", "SS-", "on", "").Select(s => s.Plu));
        Assert.Empty(search.GetProductSearchResult("SS", "", "two", ""));

        // Only Id and Desc are sent, and the later read shows Plu "SS-1" and Price1 2 unchanged,
        // so unset fields do not overwrite stored values.
        Assert.True(await stock.UpdateStockAsync(new Stock { Id = added.Id, Desc = "renamed" }));
        var read = await Service<IStockService>();
        var updated = (await read.GetStockByIdAsync(added.Id))!;
        Assert.Equal(("renamed", "SS-1", 2m), (updated.Desc, updated.Plu, updated.Price1));
        Assert.Contains(await read.GetAllStocksAsync(), s => s.Id == added.Id);

        // After the delete, a new scope reads null, and updating or deleting the same id returns
        // false instead of throwing.
        Assert.True(await read.DeleteStockAsync(added.Id));
        Assert.Null(await (await Service<IStockService>()).GetStockByIdAsync(added.Id));
        Assert.False(await read.UpdateStockAsync(new Stock { Id = added.Id }));
        Assert.False(await read.DeleteStockAsync(added.Id));
    }

    [Fact]
    public async Task Product_by_stock_code_reads_the_procedure_with_alternative_code_and_default_location()
    {
        // Seeds a stock row at SHELF, an alternative code PB-ALT mapped to master PB-1, and a
        // stock-location row at BACK flagged as the default location.
        _app.Exec(Db, "INSERT INTO stock (branchcode, plu, [desc], location, nwsfcolour, recipe) VALUES ('PB', 'PB-1', 'item', 'SHELF', 7, 1)");
        _app.Exec(Db, "INSERT INTO stockplubase (alternativeplu, masterplu) VALUES ('PB-ALT', 'PB-1')");
        _app.Exec(Db, "INSERT INTO stocklocation (plu, batchnumber, branchcode, loccode, bin, quantity, unitcost, defloc) VALUES ('PB-1', '', 'PB', 'BACK', '', 3, 0, 1)");
        var stock = await Service<IStockService>();

        // With both flags false, Location comes from the stock row, nwsfcolour 7 reads as 7m and
        // recipe 1 reads as true.
        var plain = await stock.GetProductByStockCode("PB-1", "PB", false, false);
        Assert.Equal(("item", 7m, true, "SHELF"), (plain.Desc, plain.Nwsfcolour, plain.Recipe, plain.Location));
        // Setting the last flag replaces Location with the default stock-location code BACK.
        Assert.Equal("BACK", (await stock.GetProductByStockCode("PB-1", "PB", false, true)).Location);
        // Setting the third flag maps the alternative code PB-ALT to PB-1. Without it, the same
        // lookup returns an object whose Plu is null.
        Assert.Equal("PB-1", (await stock.GetProductByStockCode("PB-ALT", "PB", true, false)).Plu);
        Assert.Null((await stock.GetProductByStockCode("PB-ALT", "PB", false, false)).Plu);
    }

    [Fact]
    public async Task A_page_of_products_carries_department_names_and_location_quantities()
    {
        _app.Exec(Db, "INSERT INTO department (id, deptname) VALUES ('PG-D', 'Groceries')");
        _app.Exec(Db, "INSERT INTO stock (branchcode, plu, dept, masterplu) VALUES ('PG', 'PG-1', 'PG-D', NULL), ('PG', 'PG-2', 'PG-D', 'PG-M'), ('PG', 'PG-3', NULL, NULL)");
        // PG-1 has quantity in branch PGX (9) and branch PG (4). PG-2 has no location row of its
        // own, but its master PG-M does.
        _app.Exec(Db, "INSERT INTO stocklocation (plu, batchnumber, branchcode, loccode, bin, quantity, unitcost) VALUES ('PG-1', '', 'PGX', 'LX', '', 9, 0), ('PG-M', '', 'PG', 'L2', '', 5, 0), ('PG-1', '', 'PG', 'L1', '', 4, 0)");
        var stock = await Service<IStockService>();

        var page = await stock.GetProductsWithQtyAsync("PG", new ProductQuery(), new PagingParams { PageNumber = 1, PageSize = 10 });
        Assert.Equal(3, page.TotalCount);
        var rows = page.Items.OrderBy(i => i.Plu).Select(i => (i.Plu, i.Deptname, i.Qty, i.Location));
        // Only PG's own row counts for PG-1, giving 4 at L1. PG-2 takes its master's 5 at L2. PG-3
        // has no department and no location, so it gets empty strings and 0 instead of nulls.
        Assert.Equal(new[] { ("PG-1", "Groceries", 4m, "L1"), ("PG-2", "Groceries", 5m, "L2"), ("PG-3", "", 0m, "") }, rows);

        // Page 2 of size 2 over 3 rows holds 1 item. TotalCount stays 3 and the requested page
        // number is echoed back.
        var second = await stock.GetProductsWithQtyAsync("PG", new ProductQuery(), new PagingParams { PageNumber = 2, PageSize = 2 });
        Assert.Equal((3, 1, 2), (second.TotalCount, second.Items.Count, second.PageNumber));
    }

    [Fact]
    public async Task Stock_repository_inserts_lists_reads_updates_and_deletes()
    {
        // The repository methods take int ids, so the inserted Id is cast to int for each call.
        var repo = await Service<IStockRpository>();
        var added = await repo.InsertStockAsync(new Stock { Branchcode = "SR", Plu = "SR-1", Desc = "one" });
        Assert.Contains(await repo.GetStocks(), s => s.Plu == "SR-1");

        // The update sends the whole entity, and the new Desc is read back through a separately
        // scoped repository.
        await repo.UpdateStock((int)added.Id, new Stock { Branchcode = "SR", Plu = "SR-1", Desc = "two" });
        var fresh = await Service<IStockRpository>();
        Assert.Equal("two", (await fresh.GetStock((int)added.Id)).Desc);

        await fresh.DeleteStock((int)added.Id);
        Assert.Null(await (await Service<IStockRpository>()).GetStock((int)added.Id));
    }

    [Fact]
    public async Task Listings_read_departments_suppliers_and_vat_codes()
    {
        // Each seeded row has a distinct name so the synchronous listings can be checked with
        // Contains among other tests' rows.
        _app.Exec(Db, "INSERT INTO department (id, deptname) VALUES ('LS-D', 'Listed')");
        _app.Exec(Db, "INSERT INTO supplier (Suppcode, Suppname) VALUES ('LS-S', 'Listed supplier')");
        _app.Exec(Db, "INSERT INTO vatcodes (Vatcode1, Vatrate) VALUES ('LS-V', 15)");

        Assert.Contains((await Service<IDepartmentService>()).GetDepartments(), d => d.Deptname == "Listed");
        Assert.Contains((await Service<ISupplierService>()).GetSuppliers(), s => s.Suppname == "Listed supplier");
        // Vatrate 15 stored as an integer literal must read back as the decimal 15m.
        Assert.Contains((await Service<IVATCodesService>()).GetVATCodes(), v => v.Vatcode1 == "LS-V" && v.Vatrate == 15m);
    }

    [Fact]
    public async Task Product_groups_keep_a_field_sent_as_null_and_report_a_missing_id()
    {
        // ProductGroupService is resolved by its concrete type rather than an interface.
        var groups = await Service<ProductGroupService>();
        var group = await groups.InsertAsync(new Prodgroup { Groupcode = "PGR", Groupdesc = "Drinks" });
        Assert.Contains(await groups.GetAllAsync(), g => g.Id == group.Id);

        // Groupcode is left null in the update, yet the read shows "PGR" kept and only Groupdesc
        // changed.
        Assert.True(await groups.UpdateAsync(group.Id, new Prodgroup { Groupdesc = "Cold drinks" }));
        var read = (await (await Service<ProductGroupService>()).GetByIdAsync(group.Id))!;
        Assert.Equal(("PGR", "Cold drinks"), (read.Groupcode, read.Groupdesc));

        Assert.True(await groups.DeleteAsync(group.Id));
        // After the delete, updating or deleting the missing id returns false.
        Assert.False(await groups.UpdateAsync(group.Id, new Prodgroup()));
        Assert.False(await groups.DeleteAsync(group.Id));
    }

    [Fact]
    public async Task Stock_locations_are_created_updated_and_deleted()
    {
        var locations = await Service<IStocklocationService>();
        // Gincuid is the key assigned on create, and it must be positive.
        var created = await locations.CreateAsync(new Stocklocation { Plu = "SL-1", Batchnumber = "", Branchcode = "SL", Loccode = "A", Bin = "", Quantity = 2 });
        Assert.True(created.Gincuid > 0);
        Assert.Contains(await locations.GetAllAsync(), l => l.Gincuid == created.Gincuid);

        // UpdateAsync returns the updated entity, or null when the id no longer exists, as checked
        // after the delete.
        var changed = await locations.UpdateAsync(new Stocklocation { Gincuid = created.Gincuid, Plu = "SL-1", Batchnumber = "B9", Branchcode = "SL", Loccode = "A", Bin = "", Quantity = 6 });
        Assert.NotNull(changed);
        var read = (await (await Service<IStocklocationService>()).GetByIdAsync(created.Gincuid))!;
        Assert.Equal(("B9", 6m), (read.Batchnumber, read.Quantity));

        Assert.True(await locations.DeleteAsync(created.Gincuid));
        Assert.Null(await locations.UpdateAsync(new Stocklocation { Gincuid = created.Gincuid, Plu = "SL-1", Branchcode = "SL", Loccode = "A" }));
        Assert.False(await locations.DeleteAsync(created.Gincuid));
    }

    [Fact]
    public async Task Stock_location_masters_are_created_updated_and_deleted()
    {
        var masters = await Service<IStocklocationmasterService>();
        // Location masters are keyed by Id; the read-back goes through a fresh scope each time.
        var created = await masters.CreateAsync(new Stocklocationmaster { Branch = "LM", Loccode = "A", Location = "Front" });
        Assert.Contains(await (await Service<IStocklocationmasterService>()).GetAllAsync(), m => m.Id == created.Id);

        // The update's result is not checked here; the following read from a new scope must show
        // "Back".
        await masters.UpdateAsync(new Stocklocationmaster { Id = created.Id, Branch = "LM", Loccode = "A", Location = "Back" });
        Assert.Equal("Back", (await (await Service<IStocklocationmasterService>()).GetByIdAsync(created.Id))!.Location);

        Assert.True(await masters.DeleteAsync(created.Id));
        Assert.Null(await (await Service<IStocklocationmasterService>()).GetByIdAsync(created.Id));
        // Once the row is gone, update yields null and delete yields false.
        Assert.Null(await masters.UpdateAsync(new Stocklocationmaster { Id = created.Id, Branch = "LM", Loccode = "A" }));
        Assert.False(await masters.DeleteAsync(created.Id));
    }
}
