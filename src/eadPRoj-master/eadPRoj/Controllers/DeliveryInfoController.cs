/*
 * Renders the delivery information view with no model.
 */
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace ProjTerm.Controllers
{
    public class DeliveryInfoController : Controller
    {
        public ActionResult Delinfo()
        {
            return View();
        }
    }
}
