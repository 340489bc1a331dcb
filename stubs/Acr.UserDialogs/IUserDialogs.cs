// Stand-in for Acr.UserDialogs' IUserDialogs and the types its members take and return.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    /// <summary>
    /// Declares only these members in this stub; the library's IUserDialogs also has others, such
    /// as date, time and login prompts.
    /// </summary>
    public interface IUserDialogs
    {
        IDisposable Toast(string message, TimeSpan? dismissTimer = null);
        IDisposable Alert(string message, string title = null, string okText = null);
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
        Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null);
        IProgressDialog ShowLoading(string title = null);
        void HideLoading();
    }

    /// <summary>
    /// Empty in this stub; the library's IProgressDialog also has Title, IsShowing, Show and Hide.
    /// </summary>
    public interface IProgressDialog : IDisposable
    {
    }

    /// <summary>
    /// Only two kinds here; the library's InputType also has Password and others.
    /// </summary>
    public enum InputType
    {
        Default,
        Number
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string value)
        {
            Ok = ok;
            Value = value;
        }

        public bool Ok { get; }
        public string Value { get; }
    }
}
