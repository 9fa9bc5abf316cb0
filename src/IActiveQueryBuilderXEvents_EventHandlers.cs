/*
 * Declares the delegate types for the query builder events that carry data, one for each event
 * object class in the events file. The argument-free events are raised with plain EventArgs and
 * have no delegate here. Every delegate takes the sender, which the multicaster sets to the
 * control, and a mutable event object whose fields the handler may change.
 */
namespace AxInterop.ActiveQueryBuilderXControls
{
    /// <summary>
    /// A handler changes the outgoing key by assigning e.key, and the multicaster reads it back
    /// once the raise returns.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnKeyPressEventHandler(object sender, IActiveQueryBuilderXEvents_OnKeyPressEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnFilterTableEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterTableEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnFilterViewEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterViewEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterProcedureEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnErrorEventHandler(object sender, IActiveQueryBuilderXEvents_OnErrorEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler(object sender, IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEvent e);
    /// <summary>
    /// Handlers of this type can rewrite the alias, SQL, both positions and aAllow, because all
    /// five are copied back to the caller.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler(object sender, IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler(object sender, IActiveQueryBuilderXEvents_OnAfterAddDatasourceEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler(object sender, IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEvent e);
    /// <summary>
    /// The Datasource2 delegates carry only a parameters object, and nothing is copied back from
    /// their event objects.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler(object sender, IActiveQueryBuilderXEvents_OnBeforeAddDatasource2Event e);
    public delegate void IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler(object sender, IActiveQueryBuilderXEvents_OnAfterAddDatasource2Event e);
    public delegate void IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler(object sender, IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2Event e);
    public delegate void IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler(object sender, IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler(object sender, IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnWakeQueryEventHandler(object sender, IActiveQueryBuilderXEvents_OnWakeQueryEvent e);
    public delegate void IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler(object sender, IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEvent e);
}
