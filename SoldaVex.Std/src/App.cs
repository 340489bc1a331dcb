/*
 * Sets up the application at launch and keeps its top-level page in step with sign-in events. The
 * constructor builds the shared sign-in client in App.PCA, registers named styles in the
 * application resources, shows HomePage inside a NavigationPage, and subscribes to three events
 * that can later replace MainPage: a new-version request, a logout request and a session expiry.
 * Logout and expiry both clear values cached in Settings and ItemDetailPage before a fresh
 * HomePage is shown. The lifecycle callbacks start App Center crash and analytics reporting, pause
 * or resume HoneywellScanner when the store handheld setting is on, and broadcast the MessageKeys
 * names through MessagingCenter. StartLoading and StopLoading show and hide the ItemDetailService
 * loading indicator after a one-second delay.
 */
namespace SoldaVex.Std
{
    /// Namespaces
    using System;
    using System.Linq;
    using System.Threading;
    using Microsoft.Identity.Client;
    using SoldaVex.Std.Helpers;
    using SoldaVex.Std.Models;
    using SoldaVex.Std.Services;
    using SoldaVex.Std.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Microsoft.AppCenter;
    using Microsoft.AppCenter.Crashes;
    using Acr.UserDialogs;

    /// <summary>
    /// Define class App
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// Null until SetPca runs. The App constructor calls SetPca before anything else, so once
        /// an App exists this holds a built client unless the builder threw. As a public static
        /// field, any code can read or replace it at any time.
        /// </summary>
        public static IPublicClientApplication PCA = null;

        /// <summary>
        /// PublicationOnly lets several threads run the factory at once. Only the first finished
        /// DataCaptureView is kept and returned to everyone, so the constructor may run more than
        /// once.
        /// </summary>
        public static readonly Lazy<DataCaptureView> dataCaptureView = new Lazy<DataCaptureView>(() => {
            // Runs only when dataCaptureView.Value is first read, not when App is loaded. Under
            // PublicationOnly an exception thrown here is not cached, so a later read of Value
            // tries the constructor again.
            return new DataCaptureView();
        }, LazyThreadSafetyMode.PublicationOnly);

        // Define delegate EventHandler
        public delegate void ConnectivityChangedEventHandler(object sender, Models.ConnectivityChangedEventArgs e);

        /// <summary>
        /// A static holder typed as object. Nothing in this class reads or assigns it, so its value
        /// depends entirely on whatever other code sets it before use.
        /// </summary>
        public static object ParentWindow { get; set; }

        /// <summary>
        /// These strings are the MessagingCenter message names sent from the lifecycle callbacks
        /// below.
        /// </summary>
        public class MessageKeys
        {
            /// <summary>
            /// These are const, so their values are copied into calling code at compile time. A
            /// changed value reaches other assemblies only after they are rebuilt.
            /// </summary>
            public const string OnStart = "OnStart";
            public const string OnSleep = "OnSleep";
            public const string OnResume = "OnResume";
        }

        /// <summary>
        /// Initializes a new instance of the App class.
        /// </summary>
        public App()
        {
            // The sign-in client is built before any page exists, so App.PCA is set before
            // HomePage can use it.
            SetPca();

            // Registers this assembly with the SVG image library before any page is built, so SVG
            // images that pages declare can be found when HomePage loads.
            Xamarin.Forms.Svg.SvgImageSource.RegisterAssembly();
            // The styles are put into the application resources before HomePage is constructed, so
            // any lookup of these keys made while the page is built already finds them.
            // InitializeStyles assigns a new ResourceDictionary, so calling it again later would
            // discard entries added by other code in between.
            this.InitializeStyles();
            // The start page is set before the event handlers are attached, so an event raised
            // during HomePage construction would not be handled here.
            this.MainPage = new NavigationPage(new HomePage(false));

            // ItemDetailService.Instance is one shared object, and each App constructed adds
            // another handler with +=. If a second App were created, both instances' handlers
            // would run on each request, and each would replace MainPage.
            ItemDetailService.Instance.NewVersionRequest += OnNewVersionRequest;
            // These are static events, so they keep this App instance referenced for as long as
            // they hold the handler.
            Authenticate.LogoutRequest += OnLogoutRequest;
            // Expiry is handled by OnSessionExpired. Unlike OnLogoutRequest, it may keep the
            // current page, and it also shows a toast.
            Authenticate.SessionExpiredEvent += OnSessionExpired;
        }

        /// <summary>
        /// Reads Settings.ClientId, Settings.RedirectUri and Settings.MitavelTenant at the moment
        /// it is called, so a change to any of them affects only the client built by the next call.
        /// The keychain security group names where the token cache is kept in the iOS keychain.
        /// </summary>
        public static void SetPca()
        {
            // Each call builds a new client and replaces App.PCA. Any code still holding the old
            // instance keeps using the old one. The last argument turns on authority validation
            // for the tenant.
            App.PCA = PublicClientApplicationBuilder
               .Create(Settings.ClientId)
               .WithRedirectUri(Settings.RedirectUri)
               .WithIosKeychainSecurityGroup("com.microsoft.adalcache")
               .WithAuthority(AzureCloudInstance.AzurePublic, Settings.MitavelTenant, true)
               .Build();
        }

        /// <summary>
        /// OnStart callback
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            // Holds the Android App Center secret used by default. It stays unchanged unless
            // UseStoreHandheldScanner is on.
            string appcenterID = "<appcenter-android-secret>";
            // The secret is chosen before AppCenter.Start, because App Center reads it only at
            // start.
            if (Settings.UseStoreHandheldScanner) appcenterID = "<appcenter-android-handheld-secret>";
            // App Center takes "platform=secret;" pairs in one string. Handheld-scanner Android
            // builds report under their own Android secret, chosen just above.
            AppCenter.Start("android=" + appcenterID + ";" + "ios=<appcenter-ios-secret>",
                  typeof(Crashes), typeof(Microsoft.AppCenter.Analytics.Analytics));

            // Subscribers listen under the MessageKeys strings, so changing those values breaks
            // every subscription that uses them.
            MessagingCenter.Send(this, MessageKeys.OnStart);
            base.OnResume();
        }

        /// <summary>
        /// OnSleep callback
        /// </summary>
        protected override void OnSleep()
        {
            // The base callback runs first, then the scanner is paused, and only then are
            // subscribers told. A subscriber to OnSleep therefore runs after
            // HoneywellScanner.OnSleep has returned.
            base.OnSleep();
            // The handheld scanner is paused only when the store handheld setting is on. Other
            // builds never touch it.
            if(Settings.UseStoreHandheldScanner) HoneywellScanner.OnSleep();
            MessagingCenter.Send(this, MessageKeys.OnSleep);
        }

        /// <summary>
        /// OnResume callback
        /// </summary>
        protected override void OnResume()
        {
            // The setting is read again here rather than remembered from OnSleep. Sleep and resume
            // calls to the scanner pair up only when the setting has the same value at both times.
            base.OnResume();
            // Mirrors OnSleep: the handheld scanner is resumed only when the same setting is on.
            if(Settings.UseStoreHandheldScanner) HoneywellScanner.OnResume();
            // Subscribers are told after HoneywellScanner.OnResume has returned, the same order
            // OnSleep uses.
            MessagingCenter.Send(this, MessageKeys.OnResume);
        }

        /// <summary>
        /// Runs whenever ItemDetailService raises NewVersionRequest. It reads the stack through
        /// Application.Current rather than this instance; the two are the same object while this
        /// App is the running application.
        /// </summary>
        private void OnNewVersionRequest()
        {
            // Hides any loading indicator first, so it does not stay over the NewVersion page.
            ItemDetailService.Instance.HideLoading();
            // If the navigation stack is empty, lastPage is null and the page is left as it is.
            // The title check keeps repeated requests from stacking a fresh NewVersion page on top
            // of one already shown.
            var lastPage = Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
            // For example, with a top page titled "ItemDetail" the whole stack is replaced by
            // NewVersion, but with a top page titled "NewVersion" nothing changes. A null Title
            // also differs from "NewVersion", so untitled pages are replaced too.
            if (lastPage != null && lastPage.Title != "NewVersion")
            {
                // Assigning MainPage discards the whole navigation stack, so the user cannot
                // navigate back to the pages that were open before.
                MainPage = new NavigationPage(new NewVersion());
            }
        }

        /// <summary>
        /// Raised by Authenticate.LogoutRequest. It clears cached values and rebuilds the home page
        /// on every request, without checking what is on screen and without a toast.
        /// </summary>
        private void OnLogoutRequest()
        {
            // Cached values are cleared before the new HomePage is built, so it starts without the
            // previous user's actions or selected list.
            ClearCachedValues();
            // Passes the same false argument to HomePage as the App constructor does at launch.
            MainPage = new NavigationPage(new HomePage(false));
        }

        /// <summary>
        /// Raised by Authenticate.SessionExpiredEvent. Unlike the logout path, it may leave the
        /// current stack in place but always shows the toast.
        /// </summary>
        private void OnSessionExpired()
        {
            // Cached values are cleared before the page swap, so the new HomePage cannot read
            // actions or a list from the expired session.
            ClearCachedValues();
            // On iOS the home page is always rebuilt. Elsewhere it is rebuilt only when the top
            // page is not already titled "HomePage", or when the stack is empty.
            if (Device.RuntimePlatform == Device.iOS)
            {
                MainPage = new NavigationPage(new HomePage(false));
            }
            else
            {
                // The check compares page titles, so a page titled "HomePage" counts as the home
                // page whatever its type.
                var lastPage = Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
                // For example, an empty stack gives null and a new HomePage is shown. A top page
                // titled "HomePage" keeps the existing stack, although the cached values were
                // still cleared above. A top page titled "ItemDetail" is replaced.
                if (lastPage == null || lastPage.Title != "HomePage")
                {
                    MainPage = new NavigationPage(new HomePage(false));
                }
            }
            // The toast stays for 10 seconds and is shown whichever branch ran above.
            UserDialogs.Instance.Toast("Your session has expired. Please login.",
                new TimeSpan(0, 0, 10));
        }

        /// <summary>
        /// Each call schedules its own independent timer, and nothing is kept that could cancel it.
        /// Two quick calls therefore call ShowLoading twice, one second after each call.
        /// </summary>
        public void StartLoading()
        {
            // The indicator appears after a 1 second delay. Returning false makes the timer fire
            // only once. Device.StartTimer runs the callback on the UI thread.
            Device.StartTimer(TimeSpan.FromSeconds(1), () => {
                // ShowLoading runs from the timer callback a second later. By then the work that
                // asked for the indicator may already have finished.
                ItemDetailService.Instance.ShowLoading("Loading...");
                return false; // no repeat
            });
        }

        /// <summary>
        /// Worked example: StartLoading at 0 s and StopLoading at 0.5 s show the indicator at 1 s
        /// and hide it at 1.5 s, so it is visible for about half a second. The order of calls
        /// matters: StopLoading at 0 s followed by StartLoading at 0.5 s hides at 1 s and shows at
        /// 1.5 s, leaving the indicator up.
        /// </summary>
        public void StopLoading()
        {
            // Hiding also waits 1 second. If StartLoading and StopLoading are called together, the
            // two timers fire one after the other.
            Device.StartTimer(TimeSpan.FromSeconds(1), () => {
                // OnNewVersionRequest calls HideLoading directly, with no delay, rather than going
                // through this timer.
                ItemDetailService.Instance.HideLoading();
                return false; // no repeat
            });
        }

        /// <summary>
        /// Shared by OnLogoutRequest and OnSessionExpired. It only sets three static values to null
        /// and changes no page.
        /// </summary>
        private void ClearCachedValues()
        {
            // Settings.Actions and Settings.CurrentAction are both set to null, so code that reads
            // them after a logout or expiry must handle null.
            SoldaVex.Std.Helpers.Settings.Actions = null;
            SoldaVex.Std.Helpers.Settings.CurrentAction = null;
            // Clears the static list selection, so the next item detail page starts with nothing
            // selected.
            ItemDetailPage.SelectedList = null;
        }

        public static void LogException(Exception ex)
        {
        }

        /// <summary>
        /// Method InitializeStyles
        /// </summary>
        protected void InitializeStyles()
        {
            /// Define Application Styles

            // MyLists TabName
            var mylistsTab = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("EEEEEE") },
                    new Setter { Property = Button.TextColorProperty, Value = Color.FromHex("CD040B") },
                    new Setter
                    {
                        Property = Button.FontSizeProperty,
                        Value = DevicePlatform(12, 14, 0),
                    },
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold},
                    new Setter { Property = Button.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                }
            };

            // MyLists TabName Highlighted
            var mylistsTabHighlighted = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.TextColorProperty, Value = Color.FromHex("#F9F9F9") },
                    new Setter
                    {
                        Property = Button.FontSizeProperty,
                        Value = DevicePlatform(12, 14, 0),
                    },
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold},
                    new Setter { Property = Button.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Button.CornerRadiusProperty, Value = 4 },
                    new Setter { Property = Button.BorderColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.BorderWidthProperty, Value = 1 },
                }
            };

            // MyLists TabName Non Highlighted
            var mylistsTabNonHighlighted = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#EFEFEF") },
                    new Setter { Property = Button.TextColorProperty, Value = Color.FromHex("#262626") },
                    new Setter
                    {
                        Property = Button.FontSizeProperty,
                        Value = DevicePlatform(12, 14, 0),
                    },
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold},
                    new Setter { Property = Button.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Button.CornerRadiusProperty, Value = 4 },
                    new Setter { Property = Button.BorderColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.BorderWidthProperty, Value = 1 },
                }
            };

            // Tab text Highlighted
            var mylistsTabHighlightedText = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614") },

                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = DevicePlatform(12, 14, 0),
                    },

                    new Setter
                    {
                        Property = Label.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    },

                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = "Lato"
                    },

                }
            };

            // Tab text Non Highlighted
            var mylistsTabNonHighlightedText = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614") },

                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = DevicePlatform(12, 14, 0),
                    },

                    new Setter
                    {
                        Property = Label.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    },

                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = "Lato"
                    },

                }
            };

            // Tab BoxView Highlighted
            var mylistsTabHighlightedBoxView = new Style(typeof(BoxView))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 8},
                }
            };

            // Tab BoxView Non Highlighted
            var mylistsTabNonHighlightedBoxView = new Style(typeof(BoxView))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White},
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 8},
                }
            };

            // This style and bgColorMenuContentPage have the same setters but are kept under
            // separate keys, so either can change without affecting the other.
            var bgColorContentPage = new Style(typeof(ContentPage))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White},
                }
            };

            // Registered under "bgcolorMenuContentPage", with a lower-case c unlike the variable
            // name. Lookups must use that registered spelling.
            var bgColorMenuContentPage = new Style(typeof(ContentPage))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White},
                }
            };

            // Font size is 14 on iOS and 15 on Android through DevicePlatform. FillAndExpand lets
            // the entry grow to take spare vertical space in its parent layout.
            var editTextboxStyle = new Style(typeof(Entry))
            {
                Setters =
                {
                    new Setter { Property = Entry.TextColorProperty, Value = Color.FromHex("#262626")},
                    new Setter { Property = Entry.FontSizeProperty, Value = DevicePlatform(14, 15, 17)},
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand},
                }
            };

            // The font size is a fixed 12 on every platform, unlike most styles here, which go
            // through DevicePlatform. Corners are square because the radius is 0.
            var itemDetailBtn = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = Color.White },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.BorderColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                    new Setter { Property = Button.FontSizeProperty, Value = 12 },
                },
                Triggers =
                {
                    new Trigger(typeof(Button))
                    {
                        // When the button is disabled, the background switches to the muted green.
                        // It returns to the setter value once the button is enabled again.
                        Property = VisualElement.IsEnabledProperty,
                        Value = false,
                        Setters =
                        {
                            new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#ACBBA6") },
                        }
                    }
                }
            };

            // Has no font size setter, so save buttons keep the button's default size. Corners are
            // rounded to 4, unlike itemDetailBtn.
            var saveBtn = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = Color.White },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.BorderColorProperty, Value = Color.FromHex("#296614") },
                    new Setter { Property = Button.CornerRadiusProperty, Value = 4 },
                },
                Triggers =
                {
                    new Trigger(typeof(Button))
                    {
                        // Same disabled background as itemDetailBtn, so disabled save and item
                        // buttons look alike.
                        Property = VisualElement.IsEnabledProperty,
                        Value = false,
                        Setters =
                        {
                            new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#ACBBA6") },
                        }
                    }
                }
            };

            /// cancelBtn
            var cancelBtn = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = Color.FromHex("#262626") },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#D3D3D3") },
                    new Setter { Property = Button.BorderColorProperty, Value = Color.FromHex("#D3D3D3") },
                    new Setter { Property = Button.CornerRadiusProperty, Value = 4 },
                }
            };

            // Dark grey regular text at 14 on iOS and 16 on Android, registered as
            // "large-group-title".
            var largeGroupTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#333333")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None},
                }
            };

            // Smaller than largeGroupTitle: 12 on iOS and 14 on Android, in a lighter grey
            // (#6F6F6F) and bold.
            var boldLargeGroupTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#6F6F6F")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Same setters as largeGroupTitle, registered under its own key.
            var mediumGroupTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#333333")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None},
                }
            };

            // Identical to mediumGroupTitle except for bold text.
            var boldMediumGroupTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#333333")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Same size and weight as boldMediumGroupTitle, but in green (#5F8F38) rather than
            // dark grey.
            var boldMediumGreenGroupTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#5F8F38")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Registered as "field-label-text", so the variable name and the key differ. Dark text
            // at 12 on iOS and 14 on Android.
            var smallBlackLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#262626")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None},
                }
            };

            // Two points smaller than field-label-text on each platform: 10 on iOS and 12 on
            // Android.
            var fieldLabelTextForItemList = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#262626")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(10, 12, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None},
                }
            };

            // The bold form of field-label-text, registered as "bold-field-label-text".
            var BoldField = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#262626")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Same as BoldField but in the green used for the buttons (#296614), under the key
            // "bold-field-green-label-text".
            var BoldFieldGreen = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Green regular text at the item-list size, 10 on iOS and 12 on Android.
            var smallGreenField = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(10, 12, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None},
                }
            };

            // Uses the named colour PaleVioletRed rather than a hex value. Otherwise it matches
            // smallGreenField.
            var smallRedField = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.PaleVioletRed},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(10, 12, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None},
                }
            };

            // Green, bold, centred text at 16 on iOS and 18 on Android.
            var BigLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(16, 18, 0), },
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato" },
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                }
            };

            // The largest size defined here, 42 on iOS and 44 on Android. It sets no font weight,
            // unlike BigLabel.
            var XLargeLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(42, 44, 0), },
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato" },
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                }
            };

            // Registered as "LargeBoldLabel", with a capital L unlike the variable name. Black,
            // bold, centred text at 20 on iOS and 22 on Android.
            var largeBoldLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.Black},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(20, 22, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center},
                }
            };

            // Regular black centred text, the same size as BigLabel.
            var mediumLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.Black},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(16, 18, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center},
                }
            };

            // Sets only the font size, so colour, family and weight come from the label itself or
            // its defaults.
            var ItemDetailAttributeLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                }
            };

            // Bold dark grey (#444444) at 12 on iOS and 14 on Android.
            var ItemDetailBoxLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#444444")},
                }
            };

            // Sets size and weight only, one point above ItemDetailBoxLabel on each platform: 13
            // and 15. The colour is left to the label.
            var ItemDetailStatusLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(13, 15, 0)},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Green bold text at 14 on iOS and 16 on Android, two points above ItemDetailBoxLabel.
            var ItemDetailBoxLargeLabel = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0)},
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#296614")},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Near-white (#F9F9F9) bold text at 18 on iOS and 20 on Android.
            var pageTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#F9F9F9")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(18, 20, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Registered under "subTitle", not its variable name. It has the same colour and
            // weight as pageTitle but is four points smaller.
            var contentPageTitle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#F9F9F9")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Near-white regular text. smallboldLabelStyle below differs only by its bold weight.
            var smallLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#F9F9F9")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                }
            };

            var smallboldLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#F9F9F9")},
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0)},
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold},
                }
            };

            // Near-white text at 14 on iOS and 16 on Android. menuItemCellLongText is the same
            // style two points smaller.
            var menuItemCellText = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Color.FromHex("#F9F9F9")
                    },
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(14, 16, 0) },
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                }
            };

            var menuItemCellLongText = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Color.FromHex("#F9F9F9")
                    },
                    new Setter { Property = Label.FontSizeProperty, Value = DevicePlatform(12, 14, 0) },
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                }
            };

            // The hex string has no leading #, which Color.FromHex accepts as well.
            // DevicePlatform(12, 12, 12) gives 12 on both iOS and Android.
            var listCellText = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("444444")},
                    new Setter
                        {
                            Property = Label.FontSizeProperty,
                            Value = DevicePlatform(12, 12, 12)
                        },
                    new Setter { Property = Label.FontFamilyProperty, Value = "Lato"},
                }
            };

            // Style for horizontal line under page title
            var horizontalSeparator = new Style(typeof(BoxView))
            {
                Setters =
                {
                    new Setter
                    {
                        // The three-digit "#ddd" is shorthand that Color.FromHex expands to the
                        // six-digit light grey #DDDDDD.
                        Property = BoxView.ColorProperty,
                        Value = Color.FromHex("#ddd")
                    },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 2 },
                }
            };

            // Style for horizontal line in the menu
            var menuSeparator = new Style(typeof(BoxView))
            {
                Setters =
                {
                    new Setter
                    {
                        // A height of half a unit draws a hairline. Its colour matches the
                        // near-white menu text styles.
                        Property = BoxView.ColorProperty,
                        Value = Color.FromHex("#F9F9F9")
                    },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = .5 },
                }
            };

            var bgColorOdd = new Style(typeof(StackLayout))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#EFEFEF")},
                }
            };

            // The hex string is given without a leading #, like listCellText, and FromHex reads it
            // the same way.
            var bgColorEven = new Style(typeof(StackLayout))
            {
                Setters =
                  {
                      new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("FFFFCC")},
                  }
            };

            // Thickness takes left, top, right and bottom, so the padding is 5 on every side
            // except the top, which is 10 on iOS and 5 on Android.
            var frameStyle = new Style(typeof(Frame))
            {
                Setters =
                {
                    new Setter { Property = Layout.PaddingProperty, Value = new Thickness(5, DevicePlatform(10, 5, 5), 5, 5) },
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = Color.White
                    },
                }
            };

            // Replaces any dictionary that was already set. The styles below are looked up by
            // these string keys, so renaming a key breaks every lookup that uses the old name.
            // ResourceDictionary.Add throws on a duplicate key.
            Resources = new ResourceDictionary();

            // Each style is built without a key of its own and added here under a string key, so
            // none is applied implicitly by control type. A control gets one only by looking up
            // its key.
            Resources.Add("saveBtn", saveBtn);
            Resources.Add("cancelBtn", cancelBtn);
            Resources.Add("itemDetailBtn", itemDetailBtn);

            Resources.Add("mylists-tab", mylistsTab);
            Resources.Add("mylists-tab-highlighted", mylistsTabHighlighted);
            Resources.Add("mylists-tab-non-highlighted", mylistsTabNonHighlighted);

            Resources.Add("tab-highlighted-text", mylistsTabHighlightedText);
            Resources.Add("tab-non-highlighted-text", mylistsTabNonHighlightedText);

            Resources.Add("tab-highlighted-boxview", mylistsTabHighlightedBoxView);
            Resources.Add("tab-non-highlighted-boxview", mylistsTabNonHighlightedBoxView);

            // Several keys below differ from their variable names, for example "entry-field" for
            // editTextboxStyle. Search by key, not by variable name, when tracing where a style is
            // used.
            Resources.Add("entry-field", editTextboxStyle);
            Resources.Add("large-group-title", largeGroupTitle);
            Resources.Add("bold-large-group-title", boldLargeGroupTitle);
            Resources.Add("medium-group-title", mediumGroupTitle);
            Resources.Add("bold-medium-group-title", boldMediumGroupTitle);
            Resources.Add("bold-medium-green-group-title", boldMediumGreenGroupTitle);
            Resources.Add("field-label-text", smallBlackLabelStyle);
            Resources.Add("field-label-text-for-item-list", fieldLabelTextForItemList);
            Resources.Add("bold-field-label-text", BoldField);
            Resources.Add("bold-field-green-label-text", BoldFieldGreen);
            Resources.Add("field-small-green-label-text", smallGreenField);
            Resources.Add("field-small-red-label-text", smallRedField);

            // These keys use PascalCase, while most keys above are lower-case words joined by
            // hyphens, so lookups must match whichever spelling was registered.
            Resources.Add("BigLabel", BigLabel);
            Resources.Add("XLargeLabel", XLargeLabel);
            Resources.Add("LargeBoldLabel", largeBoldLabel);

            Resources.Add("MediumLabel", mediumLabel);
            Resources.Add("ItemDetailAttributeLabel", ItemDetailAttributeLabel);
            Resources.Add("ItemDetailBoxLabel", ItemDetailBoxLabel);
            Resources.Add("ItemDetailStatusLabel", ItemDetailStatusLabel);

            Resources.Add("ItemDetailBoxLargeLabel", ItemDetailBoxLargeLabel);
            Resources.Add("horizontal-separator", horizontalSeparator);
            Resources.Add("menu-separator", menuSeparator);
            Resources.Add("bgcolorContentPage", bgColorContentPage);
            Resources.Add("bgcolorMenuContentPage", bgColorMenuContentPage);

            Resources.Add("pageTitle", pageTitle);
            Resources.Add("subTitle", contentPageTitle);

            Resources.Add("smallLabel", smallLabelStyle);
            Resources.Add("smallboldLabel", smallboldLabelStyle);
            Resources.Add("menuItemCellText", menuItemCellText);
            Resources.Add("menuItemCellLongText", menuItemCellLongText);

            // listCellText is registered under its variable name, so its key can be found by
            // searching for that name.
            Resources.Add("listCellText", listCellText);

            // Alternate row backgrounds: odd rows are light grey and even rows are pale yellow.
            Resources.Add("oddJobCell", bgColorOdd);
            Resources.Add("evenJobCell", bgColorEven);

            /// For Frame styles
            Resources.Add("frameStyle", frameStyle);
        }

        /// <summary>
        /// Picks a value by the running platform. For example, DevicePlatform(12, 14, 0) gives 12
        /// on iOS and 14 on Android. Any other platform gets 0.
        /// </summary>
        private static int DevicePlatform(int ios, int droid, int win)
        {
            // Device.RuntimePlatform is a string, compared here with the Device.iOS and
            // Device.Android constants.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return ios;
                case Device.Android:
                    return droid;
                default:
                    // Platforms other than iOS and Android get 0 here.
                    return 0;
            }
        }
    }
}
