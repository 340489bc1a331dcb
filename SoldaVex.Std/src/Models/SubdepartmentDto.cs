/*
 * Subdepartment record pairing a short id with filter and aisle names.
 */
namespace SoldaVex.Std.Models
{
    public class SubdepartmentDto
    {
        public short Id { get; set; }
        public string FilterName { get; set; }
        public string AisleName { get; set; }
    }
}
