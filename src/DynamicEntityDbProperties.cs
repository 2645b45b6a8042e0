/*
 * Keeps a settable static prefix shared across the whole process; the tests expect it as the
 * collection prefix.
 */
namespace EvreVex.Galralin.DynamicEntity;

public static class DynamicEntityDbProperties
{
    public static string DbTablePrefix { get; set; } = "GalralinDynamicEntity";
}
