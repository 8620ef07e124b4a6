/*
 * Renders the payment view with no model attached.
 */
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class PaymentController : Controller
    {
        public ActionResult payment()
        {
            return View();
        }
    }
}
