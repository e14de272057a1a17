/*
 * Holds an internal class with a static flag and an empty Run method.
 */
namespace EntryPointPlaceholder
{
    internal class EntryPoint
    {
        static bool initialized = false;

        /// <summary>
        /// Returns at once, changing no state, not even the flag.
        /// </summary>
        internal static void Run()
        {
        }



    }

}
