/*
 * Immutable event data for one change to an entity: the entity type name, the new data, optionally
 * the old data, the kind of change and a flag about the unit of work.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Events;

public class EntityChangedEto
{
    public string EntityType { get; }

    public object EventData { get; }

    public object OldData { get; }

    public EntityChangeType Type { get; }

    public bool AfterUnitOfWorkComplete { get; }

    public EntityChangedEto(
        string entityType,
        object eventData,
        EntityChangeType type,
        bool afterUnitOfWorkComplete = false)
    {
        // This constructor leaves OldData null; use the five-argument one when the previous state
        // must travel with the event.
        EntityType = entityType;
        EventData = eventData;
        Type = type;
        AfterUnitOfWorkComplete = afterUnitOfWorkComplete;
    }

    public EntityChangedEto(
        string entityType,
        object eventData,
        object oldData,
        EntityChangeType type,
        bool afterUnitOfWorkComplete = false)
    {
        EntityType = entityType;
        EventData = eventData;
        OldData = oldData;
        Type = type;
        AfterUnitOfWorkComplete = afterUnitOfWorkComplete;
    }
}
