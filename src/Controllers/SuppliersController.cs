/*
 * Receives supplier rows and passes them straight to the repository's supplier import, then
 * returns counts of the rows processed and of the new ones. ProcessSupplierData lets the caller
 * set the repository's second argument through the query string, while productNotarget always
 * passes false; otherwise the two actions behave the same. Any exception becomes a 500 that
 * carries only its message, and the stack trace goes to the console.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using LanroNia.Data.Repositories;
using LanroNia.Models;
using LanroNia.Models.DTO_s.Item;
using LanroNia.Models.DTO_s.Supplier;
using System.Transactions;
using LanroNia.Models.DTO_s.ImportTables;

namespace LanroNia.Controllers
{
    /// <summary>
    /// Controller for handling supplier-related operations.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class SuppliersController : ControllerBase
    {
        private readonly IMasterRepo _masterRepo;

        /// <summary>
        /// Constructor that injects the item repository.
        /// </summary>
        public SuppliersController(IMasterRepo masterRepo)
        {
            _masterRepo = masterRepo;
        }

        /// <summary>
        /// Processes incoming suppliers data by inserting or updating suppliers records into the database.
        /// <list type="bullet">
        ///     <item><term>HTTP Method:</term><description>POST</description></item>
        ///     <item><term>Local Route:</term><description>/ProcessSupplierData</description></item>
        /// </list>
        /// </summary>
        [HttpPost("ProcessSupplierData")]
        public async Task<IActionResult> ProcessSupplierData(
         [FromQuery] bool mayneconnect,
         [FromBody] List<ImportSupplierDTO> supplierData
        )
        {
            try
            {

                // Rows go to the repository as sent: unlike the product import, nothing removes
                // duplicates first. A missing query flag binds as the default false.
                var processedItems = _masterRepo.ImportSupplier(supplierData, mayneconnect);

                // The response reports the total and the new-record count but, unlike the product
                // endpoint, has no separate updated count.
                return Ok(new
                {
                    success = true,
                    message = $"Successfully processed {processedItems.Count()} items",
                    newRecords = processedItems.Count(x => x.IsNew),
                    processedItems = processedItems
                });

           
            }
            catch (Exception ex)
            {
                // Only the stack trace goes to the console; the client receives just the exception
                // message.
                Console.WriteLine($"Stack trace: {ex.StackTrace}");
                return StatusCode(500, new { success = false, message = ex.Message });
            }
        }

        [HttpPost("productNotarget")]
        public IActionResult productNotarget([FromBody] List<ImportSupplierDTO> supplierData)
        {
            try
            {

                var processedItems = _masterRepo.ImportSupplier(supplierData, false);

                return Ok(new
                {
                    success = true,
                    message = $"Successfully processed {processedItems.Count()} items",
                    newRecords = processedItems.Count(x => x.IsNew),
                    processedItems = processedItems
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Stack trace: {ex.StackTrace}");
                return StatusCode(500, new { success = false, message = ex.Message });
            }
        }
    }
}
