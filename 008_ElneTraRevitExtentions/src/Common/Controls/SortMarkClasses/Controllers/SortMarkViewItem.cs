using System;

namespace ElneTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// Item
    /// </summary>
    public class SortMarkViewItem
    {
        // Current Element Mark
        public string CurrentMark { get; set; }
        // New Sort Mark Id
        public string NewMark { get; set; }
        // SortMarkId
        public string SortMarkId { get; set; }
        // LastSortMarkId
        public string LastSortMarkId { get; set; }
        // Calculated Sort Mark Id
        public string CalculatedSortMarkId { get; set; }
        // Last Calculated Sort Mark Id
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// ToString of viewitem
        /// </summary>
        public override string ToString()
        {
            // Null properties print as empty text, so an unset mark shows nothing after its label;
            // the calculated ids appear under the labels Calculated Index and Last Calculated
            // Index.
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
