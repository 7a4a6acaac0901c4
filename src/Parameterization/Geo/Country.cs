/*
 * Adds no members to the long Id inherited from Abp's Entity.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Parameterization.Geo
{
    public class Country : Entity<long>
    {
    }
}
