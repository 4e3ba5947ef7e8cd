/*
 * Renders the default view for Index; no route, version or authorization attributes are applied.
 */
using Microsoft.AspNetCore.Mvc;

namespace SeldeZo.API.Controllers.Mobile.V1.Patients
{
    public class PatientBiometricsController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
