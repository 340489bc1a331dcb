/*
 * Records one issue reported for a store: its type, its detail, and when it was reported, with the
 * time zone offset.
 */
using System;

namespace SoldaVex.Std.Models
{
    public class StoreIssueDto
    {
        public int StoreNumber { get; set; }
        public string IssueType { get; set; }
        public string IssueDetail { get; set; }
        public DateTimeOffset IssueReportedOn { get; set; }
    }
}
