/*
 * Option enums for sync direction and when overwriting is allowed.
 */
namespace SolreDex;

public enum SyncDirection
{
    SourceToTarget,
    TwoWay
}

public enum OverwriteBehavior
{
    NewerOnly,
    Always
}
