/*
 * Maps an integer program code to a pair of implementations: code 1 gives the Subiekt variants,
 * code 3 the Nexo variants, and every other value, including 0, 2 and negatives, the Wapro
 * variants. Each call returns a new instance.
 */
namespace mellaZo.objekty.Interface
{
    using mellaZo.objekty.Interface.Kategoria;

    internal class Fabryka
    {
        public static IProgram GetProgram(int program)
        {
            switch (program)
            {
                case 1:
                    return new ASubiekt();

                case 3:
                    return new ANexo();
            }
            return new AWapro();
        }

        public static IKategoria GetCategory(int program)
        {
            switch (program)
            {
                case 1:
                    return new Subiekt();

                case 3:
                    return new NEXO();
            }
            return new WAPRO();
        }
    }
}
