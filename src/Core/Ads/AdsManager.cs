/*
 * Holds the video result the reward handlers compare against; Finished is its only value.
 */
namespace Core.Ads
{
    public class AdsManager
    {
        public enum VideoResult
        {
            Finished
        }
    }
}
