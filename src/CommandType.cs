/*
 * Two command kinds, single and complex, numbered 0 and 1.
 */
namespace GV300MT
{
    public enum CommandType
    {
        SingleCommand = 0,

        ComplexCommand = 1,
    }
}
