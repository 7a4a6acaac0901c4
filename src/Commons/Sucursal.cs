/*
 * Adds no members to the int Id inherited from Abp's Entity.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Commons
{
    public class Sucursal : Entity<int>
    {
    }
}
