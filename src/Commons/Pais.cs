/*
 * Adds no members to the long Id inherited from Abp's Entity.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Commons
{
    public class Pais : Entity<long>
    {
    }
}
