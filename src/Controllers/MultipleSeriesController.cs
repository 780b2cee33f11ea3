using System.Web.Mvc;

namespace flottapi.Controllers
{
    /// <summary>
    ///     Controller for the multiple series graph
    /// </summary>
    public class MultipleSeriesController : Controller
    {

        /// <summary>
        /// Renders the view found by convention for this controller and action.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }

    }
}
