// Stand-in for Mono.Android: Android.Resource, the framework's own resource ids.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Home = 16908332;
            public const int Hour = 16909248;
            public const int Minute = 16909249;
        }
    }
}
