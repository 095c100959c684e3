// Stand-in for the ThinkingAnalytics SDK: the code only imports its namespace and calls nothing.
namespace ThinkingAnalytics
{
    public class ThinkingAnalyticsAPI
    {
    }
}
