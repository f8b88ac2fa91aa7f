/*
 * Eight stat kinds, numbered from 0 in declaration order.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfStat
    {
        HP,
        DEF,
        ATK,
        PhysicalDMG,
        CRITRate,
        CRITDMG,
        ElementalMastery,
        EnergyRecharge
    }
}
