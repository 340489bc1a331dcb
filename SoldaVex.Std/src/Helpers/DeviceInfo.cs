/*
 * Reports device facts: the manufacturer from the DeviceInfo plugin, with any plugin exception
 * turned into an empty string, and a store-handheld flag from a case-insensitive match on that
 * manufacturer. GetDeviceId returns an empty string.
 */
using System;
using Xamarin.Essentials;
using Plugin.DeviceInfo;

namespace SoldaVex.Std.Helpers
{
    public class DeviceInfo
    {
        public static string GetDeviceId()
        {
            return String.Empty;
        }

        public static bool IsStoreHandheld
        {
            get
            {
                return !string.IsNullOrWhiteSpace(DeviceManufacturer) && DeviceManufacturer.ToUpper() == "HONEYWELL";
            }
        }

        public static string DeviceManufacturer
        {
            get
            {
                try
                {
                    return CrossDeviceInfo.Current.Manufacturer;
                }
                catch (Exception)
                {

                }

                return string.Empty;
            }
        }

    }
}
