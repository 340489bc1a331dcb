/*
 * Carries the optional details for adding an item to a list; nullable numbers let each field stay
 * unset.
 */
namespace SoldaVex.Std.Models
{
    public class AddToListDto
    {
        public short? SubDept { get; set; }
        public short? Quantity { get; set; }
        public byte? FillType { get; set; }
        public string Aisle { get; set; }
        public string DisplayLocations { get; set; }
        public string Notes { get; set; }
    }
}
