// The barcode SDK's Android binding (005) runs on the JNI stand-in: its calls reach the Java
// methods it names, recorded by the stand-in (there is no JVM).
using System;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Java.Interop;

namespace Evsanix.Tests
{
    public class BarcodeBindingTests
    {
        [Fact]
        public void SparkScanSettingsCallsTheJavaConstructorAndSetter()
        {
            const string javaClass = "com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings";

            var settings = new SparkScanSettings();
            settings.SingleBarcodeAutoDetection = true;

            Assert.NotEqual(IntPtr.Zero, settings.Handle);
            Assert.True(JniRuntimeLog.Contains(javaClass + ".<init>()V"));
            Assert.True(JniRuntimeLog.Contains(javaClass + ".setSingleBarcodeAutoDetection(Z)V"));
        }
    }
}
