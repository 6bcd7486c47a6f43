/*
 * Gives every LocalizedContent object, through Strings, one shared static StringResources
 * instance.
 */
namespace SSDOptimize.Helpers
{
    class LocalizedContent
    {
        static StringResources s_resources = new StringResources();

        public LocalizedContent()
        {
        }

        public StringResources Strings
        {
            get { return s_resources; }
        }
    }
}
