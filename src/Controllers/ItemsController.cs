using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using LanroNia.Data.Repositories; 
using LanroNia.Models;
using LanroNia.Models.DTO_s.Item;
using System.Transactions;

namespace LanroNia.Controllers
{
    /// <summary>
    /// Controller for handling inventory/item-related operations.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class ItemsController : ControllerBase
    {
        /// <summary>
        /// Injected repository, assigned once in the constructor and read-only afterwards; no
        /// action in this controller reads it.
        /// </summary>
        private readonly IMasterRepo _masterRepo;

        /// <summary>
        /// Constructor that injects the item repository.
        /// </summary>
        public ItemsController(IMasterRepo masterRepo)
        {
            _masterRepo = masterRepo;
        }



    }
}
