// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: loads the app, tells it of the
// activity's lifecycle (start, sleep, resume) and shows its pages on the headless platform.
using Android.Host;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity
    {
        enum State
        {
            None,
            Create,
            Start,
            Restart,
            Resume,
            Pause,
            Stop,
            Destroy
        }

        Application application;
        HeadlessPlatform platform;
        State previousState;
        State currentState;

        /// <summary>
        /// This stub does not check that OnCreate ran first, while Xamarin.Forms throws
        /// InvalidOperationException for that. A null application fails inside the HeadlessPlatform
        /// constructor, not with ArgumentNullException.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            this.application = application;
            Application.SetCurrentApplication(application);
            platform = new HeadlessPlatform(application);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetState(State.Create);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SetState(State.Start);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            SetState(State.Restart);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SetState(State.Resume);
            platform?.Attach();
        }

        protected override void OnPause()
        {
            base.OnPause();
            SetState(State.Pause);
        }

        protected override void OnStop()
        {
            base.OnStop();
            SetState(State.Stop);
        }

        protected override void OnDestroy()
        {
            platform?.Detach();
            platform = null;
            base.OnDestroy();
            SetState(State.Destroy);
        }

        void SetState(State state)
        {
            previousState = currentState;
            currentState = state;
            if (application == null)
            {
                return;
            }
            if (previousState == State.Create && currentState == State.Start)
            {
                application.SendStart();
                // The device log line for each transition is written only in this stub;
                // Xamarin.Forms makes the lifecycle call alone.
                HostDevice.WriteLog("I", "Forms", "App started");
            }
            else if (previousState == State.Restart && currentState == State.Start)
            {
                application.SendResume();
                HostDevice.WriteLog("I", "Forms", "App resumed");
            }
            else if (previousState == State.Pause && currentState == State.Stop)
            {
                application.SendSleep();
                HostDevice.WriteLog("I", "Forms", "App sleeping");
            }
        }
    }
}
