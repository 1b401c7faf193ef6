/*
 * Holds one public static file path, empty until assigned.
 */
namespace WeldeTra._0
{
    class SharedConfig
    {
        public static string filePath = "";
        public SharedConfig()
        {
        }
    }
}
