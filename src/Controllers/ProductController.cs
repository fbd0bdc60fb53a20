using LanroNia.Data.Repositories;
using LanroNia.Models;
using LanroNia.Models.DTO_s.Item;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Transactions;

namespace LanroNia.Controllers
{
    /// <summary>
    /// Controller for handling inventory/item-related operations.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class ProductController : ControllerBase
    {
        private readonly IMasterRepo _masterRepo;

        /// <summary>
        /// Constructor that injects the item repository.
        /// </summary>
        public ProductController(IMasterRepo masterRepo)
        {
            _masterRepo = masterRepo;
        }

        /// <summary> 
        /// Processes incoming item data by inserting or updating item records into the database.
        /// <list type="bullet">
        ///     <item><term>HTTP Method:</term><description>POST</description></item>
        ///     <item><term>Local Route:</term><description>/ProcessItemData</description></item>
        /// </list>
        /// </summary>
        [HttpPost("ProcessItemData")]
        public async Task<IActionResult> ProcessItemData([FromBody] List<ImportItemDTO> itemData)
        {
            // A null body makes GroupBy throw ArgumentNullException, which the catch returns as a
            // 500, not a 400.
            try
            {
                // Select distinct records by Id and UPC
                var distinctItems = itemData
                    .GroupBy(x => new { x.Id, x.Upc })
                    .Select(g => g.First())
                    .ToList();

                // Only the first row of each Id/Upc pair, in request order, is imported. Three
                // rows sharing Id and Upc import as one.
                var processedItems = _masterRepo.ImportItems(distinctItems);

                // IsNew splits the result, so newRecords plus updatedRecords equals the total in
                // message.
                return Ok(new
                {
                    success = true,
                    message = $"Successfully processed {processedItems.Count()} items",
                    newRecords = processedItems.Count(x => x.IsNew),
                    updatedRecords = processedItems.Count(x => !x.IsNew),
                    processedItems = processedItems
                });
            }
            catch (Exception ex)
            {
                // The stack trace is written to the console; the client receives only the message.
                Console.WriteLine($"Stack trace: {ex.StackTrace}");
                return StatusCode(500, new { success = false, message = ex.Message });
            }

        }

    }
}
