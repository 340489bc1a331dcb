namespace Mitavel.Authentication.SingleSignOn.Core.Abstractions
{
    /// <summary>
    /// Tells whether the sign-on launcher is there to be asked.
    /// </summary>
    public interface IStatus
    {
        bool IsAvailable();
    }
}
