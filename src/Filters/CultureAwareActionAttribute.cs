using System;
using System.Web.Mvc;
using System.Threading;
using System.Globalization;

namespace DateTimePickerTest.Filters
{
    public class CultureAwareActionAttribute : FilterAttribute, IAuthorizationFilter
    {
        // Runs as an authorization filter, before the action's parameters are bound, so posted
        // dates are parsed in the requested culture.
        public void OnAuthorization(AuthorizationContext filterContext)
        {
            // Only a non-empty culture value changes formatting; otherwise the thread keeps its
            // current culture.
            if (!String.IsNullOrEmpty(filterContext.HttpContext.Request["culture"]))
            {
                // Both cultures are set so parsing and the shown formats agree; an unknown name
                // throws CultureNotFoundException.
                Thread.CurrentThread.CurrentCulture = 
                    Thread.CurrentThread.CurrentUICulture = 
                    new CultureInfo(filterContext.HttpContext.Request["culture"]);
            }
        }
    }
}
