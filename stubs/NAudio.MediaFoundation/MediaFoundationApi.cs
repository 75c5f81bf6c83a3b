// Stands in for NAudio.MediaFoundation.MediaFoundationApi (NAudio.Wasapi, Windows Media Foundation):
// nothing to start or shut down here.
namespace NAudio.MediaFoundation
{
    public static class MediaFoundationApi
    {
        public static void Startup() { }

        public static void Shutdown() { }
    }
}
