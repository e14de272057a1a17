// Stand-in for the missing runtime of the obfuscator's module and type initialisers that the
// web-service clients (006_calbetroWSDL) call. Each initialiser does nothing.
namespace ModuleProtection
{
    public static partial class ModuleInitializer
    {
        public static void Initialize() { }

        public static void Run() { }
    }

    public static partial class Bootstrap
    {
        public static void Initialize() { }
    }
}

namespace RuntimeSupport
{
    public static partial class RuntimeInitializer
    {
        public static void Initialize() { }
    }
}

namespace RuntimeProtection
{
    public static partial class RuntimeGuard
    {
        public static void Initialize() { }
    }
}

namespace RuntimeProtection
{
    public static partial class Initializer
    {
        public static void Run() { }
    }
}

namespace ModuleGuard
{
    public static partial class Initializer
    {
        public static void Run() { }
    }
}
