/*
 * Declares an empty model class with no properties or behavior.
 */
namespace Mitavel.Authentication.SingleSignOn.Models
{
    public class ConfigData
    {
    }
}
