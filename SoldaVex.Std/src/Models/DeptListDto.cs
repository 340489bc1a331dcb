/*
 * Groups subdepartments under the name of the filter they belong to.
 */
using System.Collections.Generic;

namespace SoldaVex.Std.Models
{
    public class DeptListDto
    {
        public string FilterName { get; set; }
        public IEnumerable<SubdepartmentDto> Subdepartments { get; set; }
    }
}
