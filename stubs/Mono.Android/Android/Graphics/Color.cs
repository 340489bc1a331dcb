// Stand-in for Android.Graphics.Color: a colour as one packed ARGB int.
namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public int ToArgb()
        {
            return argb;
        }
    }
}
