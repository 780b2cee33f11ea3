using System.Web.Mvc;

namespace flottapi.Controllers
{
    /// <summary>
    ///     Controller for the line graph
    /// </summary>
    public class LineController : Controller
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
