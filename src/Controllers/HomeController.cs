/*
 * Serves the MVC home page by setting its title through ViewBag and rendering the default Index
 * view.
 */
using Microsoft.AspNetCore.Mvc;
using System;

namespace LanroNia.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            
            ViewBag.Title = "Home";
            return View();
        }

    }
}
