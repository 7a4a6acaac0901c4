/*
 * Adds no members to the long Id inherited from Abp's Entity.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.People
{
    public class IdentificationType : Entity<long>
    {
    }
}
