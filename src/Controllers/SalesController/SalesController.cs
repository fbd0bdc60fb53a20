/*
 * Serves create, read, update and delete HTTP endpoints for Sale rows through an injected EF Core
 * context. Reads and deletes find a row by its Cuid, and any miss returns 404. PUT attaches the
 * posted Sale as modified and saves it. If that save throws a concurrency exception, it queries
 * SaleExists to choose between 404 and rethrowing. POST adds the row and returns 201 with a
 * GetSale route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using LanroNia.Models;

namespace LanroNia.Controllers.SalesController
{
    [Route("api/[controller]")]
    [ApiController]
    public class SalesController : ControllerBase
    {
        private readonly MayneposJcContext _context;

        public SalesController(MayneposJcContext context)
        {
            _context = context;
        }

        // GET: api/Sales
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Sale>>> GetSales()
        {
            return await _context.Sales.ToListAsync();
        }

        // GET: api/Sales/5
        [HttpGet("{id}")]
        public async Task<ActionResult<Sale>> GetSale(long id)
        {
            // FirstOrDefaultAsync yields null when no Cuid matches, which becomes the 404 below.
            var sale = await _context.Sales.FirstOrDefaultAsync(e => e.Cuid == id);

            if (sale == null)
            {
                return NotFound();
            }

            return sale;
        }

        // PUT: api/Sales/5
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPut("{id}")]
        public async Task<IActionResult> PutSale(long id, Sale sale)
        {
            // The route id and the body Cuid must agree, so PUT api/Sales/5 with Cuid 6 returns
            // 400 before any database work.
            if (id != sale.Cuid)
            {
                return BadRequest();
            }

            // Every property is marked modified, so the save writes all columns from the request
            // body, including any the client left at default.
            _context.Entry(sale).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // The row is re-queried: if it is gone the result is 404, otherwise the exception
                // is rethrown.
                if (!SaleExists(id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }

            return NoContent();
        }

        // POST: api/Sales
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPost]
        public async Task<ActionResult<Sale>> PostSale(Sale sale)
        {
            _context.Sales.Add(sale);
            await _context.SaveChangesAsync();

            // Cuid is read after SaveChangesAsync, so the Location header uses the value as it
            // stands once saved.
            return CreatedAtAction("GetSale", new { id = sale.Cuid }, sale);
        }

        // DELETE: api/Sales/5
        [HttpDelete("{id}")]
        public async Task<IActionResult> DeleteSale(long id)
        {
            var sale = await _context.Sales.FirstOrDefaultAsync(e => e.Cuid == id);
            if (sale == null)
            {
                return NotFound();
            }

            _context.Sales.Remove(sale);
            await _context.SaveChangesAsync();

            return NoContent();
        }

        /// <summary>
        /// A synchronous Any query, called only from PutSale's concurrency handler.
        /// </summary>
        private bool SaleExists(long id)
        {
            return _context.Sales.Any(e => e.Cuid == id);
        }
    }
}
