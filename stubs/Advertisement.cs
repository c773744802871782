// Stand-in of the ad service: no ad network is reached; showing an ad prints one line.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show()
        {
            System.Console.WriteLine("ad shown");
        }
    }
}
