/*
 * Declares a module with no members of its own, so configuring it adds only what its base class
 * adds.
 */
using Ixtetor.Galralin.Modularity;

namespace EvreVex.Galralin.DynamicEntity;

public class GalralinDynamicEntityDomainModule : GalralinModule
{
}
