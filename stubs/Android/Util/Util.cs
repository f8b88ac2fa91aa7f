// Stand-in for Mono.Android: Android.Util (IAttributeSet, ComplexUnitType, DisplayMetrics).
namespace Android.Util
{
    public interface IAttributeSet
    {
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// Starts at 1 in this stub, while a newly constructed Android DisplayMetrics has a density
        /// of 0 until it is set.
        /// </summary>
        public float Density { get; set; } = 1f;
    }
}
