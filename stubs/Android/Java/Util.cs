// Stand-in for Mono.Android: Java.Util.Random.
namespace Java.Util
{
    public class Random : Java.Lang.Object
    {
    }
}
