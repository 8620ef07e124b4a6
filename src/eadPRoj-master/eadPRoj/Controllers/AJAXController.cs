/*
 * Renders a page and serves a GET-callable JSON action that returns the mobiles of the company
 * Find locates by CName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;
namespace eadPRoj.Controllers
{
    public class AJAXController : Controller
    {
        // GET: AjaxWorking
        Database1Entities3 db = new Database1Entities3();
        public ActionResult AjaxWorking()
        {
            return View();
        }
        public JsonResult UpdateMobileNames(string CName)
        {
            List<Mobile> pl = new List<Mobile>();

            List<Mobile> m = db.Companies.Find(CName).Mobiles.ToList() ;
            int i = 0;
            // Each mobile is copied into pl in order. A company with no mobiles yields an empty
            // JSON array.
            if (m.Count != 0)
            {
                while(i < m.Count)
                {
                    pl.Add(m[i]);
                    i++;
                }

            }
            // AllowGet is required because MVC otherwise refuses to return JSON to GET requests.
            return Json(pl, JsonRequestBehavior.AllowGet);
        }
    }
}
