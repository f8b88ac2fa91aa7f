// Stand-in for Mono.Android: Java.Util.Random.
namespace Java.Util
{
    public class Random : Java.Lang.Object
    {
        private readonly System.Random _random = new System.Random();

        public virtual int NextInt(int bound) => _random.Next(bound);
    }
}
