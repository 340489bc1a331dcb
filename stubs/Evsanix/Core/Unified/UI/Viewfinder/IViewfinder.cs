// Stand-in for the barcode SDK's unified IViewfinder: the aiming shape an overlay draws.
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public interface IViewfinder
    {
    }
}
