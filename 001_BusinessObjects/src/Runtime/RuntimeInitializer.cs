/*
 * Declares an internal class holding a static flag and a static Initialize method that does
 * nothing.
 */
namespace Runtime {
    internal class RuntimeInitializer {
        private static bool initialized;
        internal static void Initialize() { }
    }
}
