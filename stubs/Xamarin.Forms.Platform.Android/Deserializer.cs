// Stand-in for the Android IDeserializer: keeps Application.Properties in a file of the app's data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using Android.Host;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class Deserializer : IDeserializer
    {
        const string PropertyStoreFile = "PropertyStore.forms";

        static string StorePath => Path.Combine(HostDevice.DataDirectory, PropertyStoreFile);

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            if (!File.Exists(StorePath))
            {
                return Task.FromResult<IDictionary<string, object>>(null);
            }
            try
            {
                using (var stream = File.OpenRead(StorePath))
                using (var reader = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
                {
                    var serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
                    return Task.FromResult((IDictionary<string, object>)serializer.ReadObject(reader));
                }
            }
            catch (Exception e)
            {
                global::Android.Util.Log.Warn("Xamarin.Forms PropertyStore", "Could not read " + StorePath + ": " + e.Message);
                return Task.FromResult<IDictionary<string, object>>(null);
            }
        }

        /// <summary>
        /// This stub writes a file even for an empty dictionary when none exists yet, while
        /// Xamarin.Forms skips that write. Every step runs before the already completed task is
        /// returned.
        /// </summary>
        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            Directory.CreateDirectory(HostDevice.DataDirectory);
            var temp = StorePath + ".tmp";
            using (var stream = File.Create(temp))
            using (var writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
            {
                var serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
                serializer.WriteObject(writer, new Dictionary<string, object>(properties));
            }
            File.Move(temp, StorePath, true);
            return Task.CompletedTask;
        }
    }
}
