/*
 * Four currencies with values 1, 2, 4 and 8.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfCurrency
    {
        Mora = 1,
        IntertwinedFate = 2,
        AcquaintFate = 4,
        OriginalResin = 8
    }
}
