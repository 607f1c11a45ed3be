/*
 * Plain data for one log book entry: id, title, date and a form URL.
 */
using System;

namespace GarmeRen.Speedway.Models
{
    public class LogBookListItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime Date { get; set; }
        public string FormUrl { get; set; }

        public LogBookListItem()
        {
        }
    }
}
