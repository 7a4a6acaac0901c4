/*
 * Business lines that a configuration targets; Banking is the default, value zero.
 */
namespace Peltafen.Compliance.SosModule
{
    public enum SosBusinesses
    {
        Banking,
        Alyc,
        Psp,
        Sgr,
        Cva,
        Concesionarios
    }
}
