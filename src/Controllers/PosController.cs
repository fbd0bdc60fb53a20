/*
 * Provides a reachability check. The only action here returns 200 with a success flag and touches
 * neither the repository nor the database, so a success shows only that the app is running and
 * routing reaches this controller. The repository is constructor-injected like the other
 * controllers, so resolving this controller still needs IMasterRepo to be registered for
 * dependency injection.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using LanroNia.Data.Repositories;
using LanroNia.Models;
using LanroNia.Models.DTO_s.ImportTables;
using LanroNia.Models.DTO_s.Item;
using LanroNia.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Polly;
using Polly.Retry;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;
using System.Security.AccessControl;
using System.Text.Encodings.Web;
using System.Text.Json.Nodes;
using System.Transactions;

namespace LanroNia.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    public class PosController : ControllerBase
    {

        private readonly IMasterRepo _masterRepo;

        public PosController(IMasterRepo masterRepo)
        {
            _masterRepo = masterRepo;
        }

        /// <summary>
        /// Confirms that the API is reachable.
        /// <list type="bullet">
        ///     <item><term>HTTP Method:</term><description>GET</description></item>
        ///     <item><term>Local Route:</term><description>/toCapture</description></item>
        /// </list>
        /// </summary>
        /// <returns>
        /// A JSON object:
        /// - 200: { "success": true }
        /// </returns>
        [HttpGet("toCapture")]
        public IActionResult toCapture()
        {
            // No input is read, so the response is the same on every call.
            return Ok(new { success = true });
        }


    }
}
