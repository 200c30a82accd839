// Stand-in for android.graphics.Color (the host): a colour packed as ARGB in one int.
namespace Android.Graphics {
    public struct Color {
        readonly int argb;

        public Color(int argb) {
            this.argb = argb;
        }

        public Color(byte r, byte g, byte b, byte a) : this(a << 24 | r << 16 | g << 8 | b) {
        }

        public static Color Transparent => new Color(0);

        public int ToArgb() {
            return argb;
        }

        public static implicit operator int(Color color) {
            return color.argb;
        }
    }
}
