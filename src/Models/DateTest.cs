/*
 * Holds the date values that the form and grid edit. DataType attributes choose date, time or
 * date-time templates, and DisplayName sets the labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web;

namespace DateTimePickerTest.Models
{
    [KnownType(typeof(DateTest))]
    public class DateTest
    {
        /// <summary>
        /// Kept out of scaffolded editors and displays.
        /// </summary>
        [ScaffoldColumn(false)]
        public int Id { get; set; }
        [DataType(DataType.Date)]
        [DisplayName("One Date")]
        public DateTime Date { get; set; }
        [DataType(DataType.Time)]
        [DisplayName("One Time")]
        public DateTime Time { get; set; }
        [DataType(DataType.DateTime)]
        [DisplayName("My Date")]
        [Required]
        public DateTime MyDateTime { get; set; }
        [DataType(DataType.DateTime)]
        [DisplayName("My Null Date")]
        public DateTime? NullDateTime { get; set; }
    }
}
