using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using Xunit;

namespace LanroNia.Tests;

[Collection("app")]
public class HttpJobTests
{
    private readonly AppFixture _app;
    private readonly HttpClient _client;

    public HttpJobTests(AppFixture app)
    {
        _app = app;
        _client = app.CreateClient();
    }

    private static async Task<JsonElement> Json(HttpResponseMessage response) =>
        JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;

    [Fact]
    public async Task Home_page_shows_its_title()
    {
        var html = await _client.GetStringAsync("/");
        Assert.Contains("<h1>Home</h1>", html);
    }

    [Fact]
    public async Task ToCapture_answers_success()
    {
        var body = await Json(await _client.GetAsync("/api/Pos/toCapture"));
        Assert.True(body.GetProperty("success").GetBoolean());
    }

    [Fact]
    public async Task Dashboard_sums_the_tenants_branch_for_the_range()
    {
        const string db = AppFixture.TenantDb;
        // Three rows fall inside March 2026 for branch DB: 10.50 + 4 + 10.50 = 25, across
        // transactions 1 and 2. The 2025 row lies outside the date range, and the OTHER row lies
        // outside the branch.
        foreach (var (transno, plu, price, date) in new[]
        {
            (1, "D-A", 10.50m, "2026-03-01"), (1, "D-B", 4m, "2026-03-01"), (2, "D-A", 10.50m, "2026-03-02"),
            (3, "D-A", 99m, "2025-01-01"),
        })
        {
            _app.Exec(db, "INSERT INTO sales (branch, terminal, type, transno, operatorid, ddate, dtime, plu, itemdesc, totalprice, discreason, condiment1, condiment2, condiment3, condiment4, condiment5, ctaxcodes) VALUES ('DB', 'T', 'S', @transno, 'op', @date, '10:00', @plu, @plu, @price, '', '', '', '', '', '', '')",
                new { transno, plu, price, date = DateTime.Parse(date) });
        }
        _app.Exec(db, "INSERT INTO sales (branch, terminal, type, transno, operatorid, ddate, dtime, plu, itemdesc, totalprice, discreason, condiment1, condiment2, condiment3, condiment4, condiment5, ctaxcodes) VALUES ('OTHER', 'T', 'S', 9, 'op', @d, '10:00', 'D-A', 'D-A', 5, '', '', '', '', '', '', '')", new { d = new DateTime(2026, 3, 1) });
        // Only D-LOW is below its minimum (1 < 5), giving one reorder item; D-OK has 9 against a
        // minimum of 5.
        _app.Exec(db, "INSERT INTO stock (branchcode, plu, stockQty, [min]) VALUES ('DB', 'D-LOW', 1, 5), ('DB', 'D-OK', 9, 5)");
        // Only the customer first seen on 2026-03-05 falls inside the range; the one from 2020
        // does not count as new.
        _app.Exec(db, "INSERT INTO customer (Custuniqueid, Firstdate) VALUES (@g1, @in), (@g2, @out)",
            new { g1 = Guid.NewGuid(), g2 = Guid.NewGuid(), @in = new DateTime(2026, 3, 5), @out = new DateTime(2020, 1, 1) });

        const string url = "/api/Dashboard/GetDashboardData?branchcode=DB&startdate=2026-03-01&enddate=2026-03-31";
        // The same URL without a tenant header must not reach T1's rows, so both parts of the
        // answer are null.
        var empty = await Json(await _client.GetAsync(url));
        Assert.Equal(JsonValueKind.Null, empty.GetProperty("summaryData").ValueKind);
        Assert.Equal(JsonValueKind.Null, empty.GetProperty("product").ValueKind);

        var request = new HttpRequestMessage(HttpMethod.Get, url);
        request.Headers.Add("tenant", AppFixture.Tenant);
        var body = await Json(await _client.SendAsync(request));
        var summary = body.GetProperty("summaryData")[0];
        Assert.Equal(25m, summary.GetProperty("totalSales").GetDecimal());
        Assert.Equal(2, summary.GetProperty("totalTransactions").GetInt32());
        Assert.Equal(1, summary.GetProperty("reorderItems").GetInt32());
        Assert.Equal(1, summary.GetProperty("newCustomers").GetInt32());
        // D-A appears in two in-range transactions and D-B in one, so the expected order D-A, D-B
        // matches their counts of 2 and 1.
        var products = body.GetProperty("product").EnumerateArray().ToList();
        Assert.Equal(new[] { "D-A", "D-B" }, products.Select(p => p.GetProperty("plu").GetString()));
        Assert.Equal(new[] { 2, 1 }, products.Select(p => p.GetProperty("orderCount").GetInt32()));

        var unknown = new HttpRequestMessage(HttpMethod.Get, url);
        unknown.Headers.Add("tenant", "NOPE");
        // A tenant code that createTenant never registered gives a 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await _client.SendAsync(unknown)).StatusCode);
    }

    [Fact]
    public async Task Eod_currency_import_stores_rates_and_checks_its_input()
    {
        // The request carries no tenant header, and the rate is read back from MAYNEPOS_JC as the
        // decimal 1.25 parsed from the string "1.25".
        var ok = await _client.PostAsJsonAsync("/api/Masters/ProcessEodCurrencyImport",
            new[] { new { CurrencyCode = "EOD-USD", Conversionrate = "1.25" } });
        Assert.Equal(HttpStatusCode.OK, ok.StatusCode);
        Assert.Equal(new[] { 1.25m }, _app.Query<decimal>("MAYNEPOS_JC", "SELECT TenderCurrencyVal FROM tsEODCurrency WHERE TenderCurrencyDesc = @c", new { c = "EOD-USD" }));

        // A JSON null body is rejected with 400. A rate that does not parse gives a 500 whose
        // message mentions the format.
        var none = await _client.PostAsync("/api/Masters/ProcessEodCurrencyImport", new StringContent("null", Encoding.UTF8, "application/json"));
        Assert.Equal(HttpStatusCode.BadRequest, none.StatusCode);

        var bad = await _client.PostAsJsonAsync("/api/Masters/ProcessEodCurrencyImport",
            new[] { new { CurrencyCode = "EOD-BAD", Conversionrate = "abc" } });
        Assert.Equal(HttpStatusCode.InternalServerError, bad.StatusCode);
        Assert.Contains("format", (await Json(bad)).GetProperty("message").GetString());
    }

    [Fact]
    public async Task Terminal_count_counts_only_the_branch_asked_for()
    {
        // Two of the three terminals belong to branch TCB; the TCX terminal must not be counted.
        _app.Exec("MAYNEPOS_JC", "INSERT INTO terminal (terminalId, branch, terminal) VALUES ('TC-1', 'TCB', '01'), ('TC-2', 'TCB', '02'), ('TC-3', 'TCX', '01')");
        var body = await Json(await _client.GetAsync("/api/Masters/TerminalCount?RealP=TCB"));
        Assert.Equal(2, body.GetProperty("data").GetInt32());
    }

    [Fact]
    public async Task Item_import_adds_new_items_and_updates_existing_ones()
    {
        _app.Exec("MAYNEPOS_JC", "INSERT INTO stock (branchcode, plu, [desc], price1) VALUES ('IB', 'IMP-OLD', 'old', 1)");
        // The existing row's id is read back so the import can address that row; rows sent with Id
        // 0 are the ones expected as new.
        var id = _app.Query<long>("MAYNEPOS_JC", "SELECT id FROM stock WHERE plu = 'IMP-OLD'").Single();

        var response = await _client.PostAsJsonAsync("/api/Product/ProcessItemData", new[]
        {
            new { Id = id, Upc = "IMP-OLD", Branchcode = "IB", Description = "renamed", Price = (decimal?)2.5m },
            new { Id = 0L, Upc = "IMP-N1", Branchcode = "IB", Description = "new one", Price = (decimal?)3m },
            new { Id = 0L, Upc = "IMP-N2", Branchcode = "IB", Description = "new two", Price = (decimal?)4m },
        });
        var body = await Json(response);
        Assert.Equal(2, body.GetProperty("newRecords").GetInt32());
        Assert.Equal(1, body.GetProperty("updatedRecords").GetInt32());

        var rows = _app.Query<(string Plu, string Desc, decimal Price1)>("MAYNEPOS_JC",
            "SELECT plu, [desc], price1 FROM stock WHERE branchcode = 'IB' ORDER BY plu");
        // Ordering by plu puts the two new items before IMP-OLD, which keeps its row but takes the
        // new description and price.
        Assert.Equal(new[] { ("IMP-N1", "new one", 3m), ("IMP-N2", "new two", 4m), ("IMP-OLD", "renamed", 2.5m) }, rows);
    }

    [Fact]
    public async Task Supplier_import_sets_the_products_supplier_only_when_asked()
    {
        // Both products start with supplier OLD so that any change to them is visible.
        _app.Exec("MAYNEPOS_JC", "INSERT INTO stock (branchcode, plu, supp) VALUES ('SB', 'SUP-P1', 'OLD'), ('SB', 'SUP-P2', 'OLD')");

        // productNotarget adds supplier SUP-A but must leave the product's supp column unchanged.
        var without = await Json(await _client.PostAsJsonAsync("/api/Suppliers/productNotarget",
            new[] { new { Suppcode = "SUP-A", Suppname = "Alpha", Plu = "SUP-P1" } }));
        Assert.Equal(1, without.GetProperty("newRecords").GetInt32());
        Assert.Equal("OLD", _app.Query<string>("MAYNEPOS_JC", "SELECT supp FROM stock WHERE plu = 'SUP-P1'").Single());

        // SUP-A already exists from the call above, so only SUP-B counts as new, while SUP-A's
        // name is replaced. With mayneconnect=true, both products take their new supplier.
        var with = await Json(await _client.PostAsJsonAsync("/api/Suppliers/ProcessSupplierData?mayneconnect=true", new[]
        {
            new { Suppcode = "SUP-A", Suppname = "Alpha two", Plu = "SUP-P1" },
            new { Suppcode = "SUP-B", Suppname = "Beta", Plu = "SUP-P2" },
        }));
        Assert.Equal(1, with.GetProperty("newRecords").GetInt32());
        Assert.Equal(new[] { "SUP-A", "SUP-B" }, _app.Query<string>("MAYNEPOS_JC", "SELECT supp FROM stock WHERE branchcode = 'SB' ORDER BY plu"));
        Assert.Equal(new[] { "Alpha two" }, _app.Query<string>("MAYNEPOS_JC", "SELECT Suppname FROM supplier WHERE Suppcode = 'SUP-A'"));
    }

    /// <summary>
    /// Fills every string column of a sale, using empty strings where the value does not matter. A
    /// cuid of 0 is sent when creating a sale.
    /// </summary>
    private static object SaleBody(long cuid, string itemdesc) => new
    {
        cuid, type = "S", branch = "SALEB", terminal = "T1", operatorid = "op", dtime = "10:00", plu = "SALE-1",
        itemdesc, discreason = "", condiment1 = "", condiment2 = "", condiment3 = "", condiment4 = "", condiment5 = "",
        ctaxcodes = "", totalprice = 3.5m,
    };

    [Fact]
    public async Task Sales_are_listed_fetched_created_updated_and_deleted()
    {
        // Creation answers 201 with the new cuid, which the later list, update, fetch and delete
        // steps all use.
        var created = await _client.PostAsJsonAsync("/api/Sales", SaleBody(0, "first"));
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var cuid = (await Json(created)).GetProperty("cuid").GetInt64();

        var list = await Json(await _client.GetAsync("/api/Sales"));
        Assert.Contains(list.EnumerateArray(), s => s.GetProperty("cuid").GetInt64() == cuid);

        var put = await _client.PutAsJsonAsync($"/api/Sales/{cuid}", SaleBody(cuid, "changed"));
        Assert.Equal(HttpStatusCode.NoContent, put.StatusCode);
        var fetched = await Json(await _client.GetAsync($"/api/Sales/{cuid}"));
        Assert.Equal("changed", fetched.GetProperty("itemdesc").GetString());

        // After the delete, the same cuid must give 404.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.DeleteAsync($"/api/Sales/{cuid}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"/api/Sales/{cuid}")).StatusCode);
    }

    [Fact]
    public async Task Sales_reject_a_mismatched_id_a_missing_id_and_a_missing_field()
    {
        // Route id 1 against body cuid 2 gives 400. The test takes 987654 to be absent, so
        // updating or deleting it gives 404. A body with only branch and terminal fails with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PutAsJsonAsync("/api/Sales/1", SaleBody(2, "x"))).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PutAsJsonAsync("/api/Sales/987654", SaleBody(987654, "x"))).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.DeleteAsync("/api/Sales/987654")).StatusCode);
        var missing = await _client.PostAsJsonAsync("/api/Sales", new { branch = "SALEB", terminal = "T1" });
        Assert.Equal(HttpStatusCode.BadRequest, missing.StatusCode);
    }
}
