/*
 * Serves one sample DateTest record to a form view and to a Telerik grid, and sends posted edits
 * back to the view. GetDates builds a new array from the current clock on each call, so nothing
 * persists between requests. GridModify and the posted Index write any binding error messages to
 * the console and still return the posted object. The grid actions carry the culture filter, so
 * posted date strings bind under the requested culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using DateTimePickerTest.Models;
using Telerik.Web.Mvc;
using DateTimePickerTest.Filters;

namespace DateTimePickerTest.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // First() has a value because GetDates returns one element.
            return View(GetDates().First());
        }

        public ActionResult Grid()
        {
            return View();
        }

        [GridAction]
        [CultureAwareAction]
        public ActionResult GridSelect()
        {
            return View(new GridModel(GetDates()));
        }

        [GridAction]
        [CultureAwareAction]
        public ActionResult GridModify(DateTest dateTest)
        {
            if(!ModelState.IsValid)
            {
                // Pairs each state entry with each of its errors and keeps only the message text.
                var errors = ModelState.Values.SelectMany(p => p.Errors, (p, e) => new {p, e})
                    .Where(e => e.p.Errors.Any()).Select(e => e.e.ErrorMessage);
                foreach (var error in errors)
                {
                    Console.WriteLine(error);
                }
            }
            // The edited row goes back as a one-row GridModel whether or not validation passed.
            return View(new GridModel(new[] { dateTest }));
        }

        IEnumerable<DateTest> GetDates()
        {
            // Values are read at call time. For example, MyDateTime is tomorrow at the current
            // time of day.
            return new[]{
                                 new DateTest{Id = 1,
                                 Date = DateTime.Today,
                                 Time = DateTime.Now,
                                 MyDateTime = DateTime.Now.AddDays(1)
                                 },
                             };
        }

        [HttpPost]
        public ActionResult Index(DateTest dates)
        {
            if (!ModelState.IsValid)
            {
                var errors = ModelState.Values.SelectMany(p => p.Errors, (p, e) => new { p, e })
                    .Where(e => e.p.Errors.Any()).Select(e => e.e.ErrorMessage);
                foreach (var error in errors)
                {
                    Console.WriteLine(error);
                }
            }
            return View(dates);
        }
    }
}
