// Stand-in for Telerik.Web.Mvc, which no registry here serves: only the members this site calls.
using System.Collections;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; set; }
        public int Total { get; set; }
    }

    /// <summary>
    /// Turns a view of a GridModel into the JSON that the grid page reads.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            if (view != null && view.ViewData.Model is GridModel)
            {
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
            }
        }
    }
}
