/*
 * Exposes two master-data endpoints over the shared repository. A POST turns posted rows into
 * currency entities and hands the whole batch to the repository. A GET returns the repository's
 * terminal count for a passed value. Both wrap their work in a catch-all that reports any
 * exception as a 500 with its message.
 */
using Microsoft.AspNetCore.Mvc;
using LanroNia.Data.Repositories;
using LanroNia.Models;
using LanroNia.Models.DTO_s.ImportTables;
using System;

namespace LanroNia.Controllers
{
    /// <summary>
    /// Controller that handles master data imports and terminal queries.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class MastersController : ControllerBase
    {
        private readonly IMasterRepo _masterRepo;

        /// <summary>
        /// Constructor to inject the master repository.
        /// </summary>
       
        public MastersController(IMasterRepo masterRepo)
        {
            _masterRepo = masterRepo;
        }

        //tsEODCurrency import
        [HttpPost("ProcessEodCurrencyImport")]
        public IActionResult ProcessEodCurrencyImport([FromBody] List<EODCurrencyImportDto> dtoData)
        {
            try
            {
                // An empty list passes this check and reaches the repository as an empty batch.
                if (dtoData == null)
                {
                    return BadRequest(new { errorMessage = "Invalid request: data or business date is missing." });
                }
                List<TsEodcurrency> eodcurrencylist = new List<TsEodcurrency>();

                if (dtoData != null)
                {
                    foreach (EODCurrencyImportDto eod in dtoData)
                    {
                        // decimal.Parse uses the current culture and throws on a null or
                        // non-numeric rate. That exception is caught below, so one bad row turns
                        // the whole request into a 500 and the repository is never called for any
                        // row of the batch.
                        TsEodcurrency curency = new TsEodcurrency
                        {
                            TenderCurrencyVal = decimal.Parse(eod.Conversionrate),
                            TenderCurrencyDesc = eod.CurrencyCode
                        };

                        eodcurrencylist.Add(curency);
                    }
                }
                    _masterRepo.ProcessEODCurrenciesInsert(eodcurrencylist);

                    return Ok(new { success = true });

            }
            catch (Exception ex)
            {
                return StatusCode(500, new { success = false, message = ex.Message });
            }
        }

        [HttpGet("TerminalCount")]
        public IActionResult TerminalCount(string RealP)
        {
            try
            {
                // The query value is passed to the repository unchanged, with no checks here.
                int terminalcount = _masterRepo.TerminalCount(RealP);

                return Ok(new { success = true, data = terminalcount });
            }
            catch (Exception ex)
            {
                return StatusCode(500, new { success = false, message = ex.Message });
            }
        }
    }
}
