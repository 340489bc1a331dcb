// Stand-in for the Android IIsolatedStorageFile of Xamarin.Forms: the app's data folder.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Host;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class IsolatedStorageFile : IIsolatedStorageFile
    {
        /// <summary>
        /// Files are plain files under the device's data directory, not entries in an isolated
        /// store. Because Path.Combine drops the base for a rooted path, such a path is used as it
        /// is.
        /// </summary>
        static string PathOf(string path) => Path.Combine(HostDevice.DataDirectory, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(PathOf(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(PathOf(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(PathOf(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(PathOf(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
        {
            Directory.CreateDirectory(HostDevice.DataDirectory);
            return Task.FromResult<Stream>(new FileStream(PathOf(path), mode, access));
        }

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(HostDevice.DataDirectory);
            return Task.FromResult<Stream>(new FileStream(PathOf(path), mode, access, share));
        }
    }
}
