// Stand-in for the missing runtime of the obfuscator's module initialisers (j3AmrhgkCleVTGdEwA).
// Each initialiser does nothing.
namespace j3AmrhgkCleVTGdEwA
{
    public static class TKW1L3mlUyvXmg29jA
    {
        public static void cpD1bC7EXp() { }
        public static void dQa1beNwM2() { }
        public static void mhwFhvBh86() { }
    }
}
