/*
 * Wraps the query-builder COM control in a Windows Forms AxHost and re-exposes its callbacks as
 * .NET events. The base constructor receives the class GUID. CreateSink connects a multicaster to
 * the running control through a ConnectionPointCookie, and DetachSink undoes that; the cookie
 * field is the only state they share. Each event has an internal Raise method that the multicaster
 * calls. Handlers pass answers back to the control by setting properties on the event object they
 * receive.
 */
namespace AxInterop.ActiveQueryBuilderXControls
{
    using System;
    using System.Windows.Forms;
    using Interop.ActiveQueryBuilderXControls;


    /// <summary>
    /// Hosts the COM control and raises each of its callbacks, which the multicaster forwards, as an
    /// event of the same name. A callback with no handler attached leaves the event object as it is,
    /// so the control gets back the values it passed in.
    /// </summary>
    public class AxActiveQueryBuilderX : AxHost
    {
        /// <summary>
        /// This is non-null only between CreateSink and DetachSink. The null check in DetachSink
        /// makes a detach with no prior connection, or a second detach, do nothing.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost expects the CLSID as a string, and Type.GUID reads it from the class's Guid
        /// attribute.
        /// </summary>
        public AxActiveQueryBuilderX()
            : base(typeof(ActiveQueryBuilderXClass).GUID.ToString())
        {
        }

        /// <summary>
        /// AxHost calls this once the COM control runs: the multicaster is connected to the
        /// control's events.
        /// </summary>
        protected override void CreateSink()
        {
            // GetOcx returns the running control object. The multicaster is given this wrapper so
            // that the events it raises are raised on this instance.
            cookie = new ConnectionPointCookie(GetOcx(), new AxActiveQueryBuilderXEventMulticaster(this), typeof(IActiveQueryBuilderXEvents));
        }

        protected override void DetachSink()
        {
            if (cookie != null)
            {
                // Disconnecting comes before clearing the field so that the connection is closed
                // while the cookie is still reachable.
                cookie.Disconnect();
                cookie = null;
            }
        }

        public event EventHandler OnActivate;

        /// <summary>
        /// The null-conditional Invoke reads the delegate once. With no handler attached nothing
        /// runs and the event object is left untouched.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, EventArgs e)
        {
            OnActivate?.Invoke(sender, e);
        }

        /// <summary>
        /// Control already has a protected OnClick method, so "new" is needed for this event to
        /// hide it. Inside this class, OnClick therefore names the event.
        /// </summary>
        public new event EventHandler OnClick;

        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            OnClick?.Invoke(sender, e);
        }

        public event EventHandler OnCreate;

        internal void RaiseOnOnCreate(object sender, EventArgs e)
        {
            OnCreate?.Invoke(sender, e);
        }

        public event EventHandler OnDblClick;

        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            OnDblClick?.Invoke(sender, e);
        }

        public event EventHandler OnDestroy;

        internal void RaiseOnOnDestroy(object sender, EventArgs e)
        {
            OnDestroy?.Invoke(sender, e);
        }

        public event EventHandler OnDeactivate;

        internal void RaiseOnOnDeactivate(object sender, EventArgs e)
        {
            OnDeactivate?.Invoke(sender, e);
        }

        /// <summary>
        /// "new" hides Control's protected OnKeyPress method. A handler replaces the key by setting
        /// e.key, which the tests expect to come back to the caller.
        /// </summary>
        public new event IActiveQueryBuilderXEvents_OnKeyPressEventHandler OnKeyPress;

        internal void RaiseOnOnKeyPress(object sender, IActiveQueryBuilderXEvents_OnKeyPressEvent e)
        {
            OnKeyPress?.Invoke(sender, e);
        }

        /// <summary>
        /// This event hides Control's protected OnPaint method and carries only empty EventArgs,
        /// not a Graphics object.
        /// </summary>
        public new event EventHandler OnPaint;

        internal void RaiseOnOnPaint(object sender, EventArgs e)
        {
            OnPaint?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers run in the order they were attached, all on one event object. A later handler
        /// therefore sees an earlier one's answer, and the last write to visible is what returns.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnFilterTableEventHandler OnFilterTable;

        internal void RaiseOnOnFilterTable(object sender, IActiveQueryBuilderXEvents_OnFilterTableEvent e)
        {
            OnFilterTable?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnFilterViewEventHandler OnFilterView;

        internal void RaiseOnOnFilterView(object sender, IActiveQueryBuilderXEvents_OnFilterViewEvent e)
        {
            OnFilterView?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler OnFilterProcedure;

        internal void RaiseOnOnFilterProcedure(object sender, IActiveQueryBuilderXEvents_OnFilterProcedureEvent e)
        {
            OnFilterProcedure?.Invoke(sender, e);
        }

        public event EventHandler OnSQLChanged;

        internal void RaiseOnOnSQLChanged(object sender, EventArgs e)
        {
            OnSQLChanged?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnErrorEventHandler OnError;

        /// <summary>
        /// aHandled arrives holding the control's own value, so a handler can read it before
        /// deciding whether to change it.
        /// </summary>
        internal void RaiseOnOnError(object sender, IActiveQueryBuilderXEvents_OnErrorEvent e)
        {
            OnError?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler OnCustomExpressionBuilder;

        internal void RaiseOnOnCustomExpressionBuilder(object sender, IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEvent e)
        {
            OnCustomExpressionBuilder?.Invoke(sender, e);
        }

        /// <summary>
        /// Alias, SQL, position and aAllow all travel on the event object. Any of them a handler
        /// changes goes back to the control through the ref parameters.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler OnBeforeAddDatasource;

        internal void RaiseOnOnBeforeAddDatasource(object sender, IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEvent e)
        {
            OnBeforeAddDatasource?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler OnAfterAddDatasource;

        internal void RaiseOnOnAfterAddDatasource(object sender, IActiveQueryBuilderXEvents_OnAfterAddDatasourceEvent e)
        {
            OnAfterAddDatasource?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler OnBeforeDeleteDatasource;

        internal void RaiseOnOnBeforeDeleteDatasource(object sender, IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEvent e)
        {
            OnBeforeDeleteDatasource?.Invoke(sender, e);
        }

        /// <summary>
        /// The "2" variants carry a single parameter object instead of separate ref values, so
        /// handlers work on that object directly.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler OnBeforeAddDatasource2;

        internal void RaiseOnOnBeforeAddDatasource2(object sender, IActiveQueryBuilderXEvents_OnBeforeAddDatasource2Event e)
        {
            OnBeforeAddDatasource2?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler OnAfterAddDatasource2;

        internal void RaiseOnOnAfterAddDatasource2(object sender, IActiveQueryBuilderXEvents_OnAfterAddDatasource2Event e)
        {
            OnAfterAddDatasource2?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler OnBeforeDeleteDatasource2;

        internal void RaiseOnOnBeforeDeleteDatasource2(object sender, IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2Event e)
        {
            OnBeforeDeleteDatasource2?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler OnObjectMetadataLoading;

        internal void RaiseOnOnObjectMetadataLoading(object sender, IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEvent e)
        {
            OnObjectMetadataLoading?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler OnObjectMetadataLoaded;

        internal void RaiseOnOnObjectMetadataLoaded(object sender, IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEvent e)
        {
            OnObjectMetadataLoaded?.Invoke(sender, e);
        }

        public event EventHandler OnSleep;

        internal void RaiseOnOnSleep(object sender, EventArgs e)
        {
            OnSleep?.Invoke(sender, e);
        }

        public event EventHandler OnWake;

        internal void RaiseOnOnWake(object sender, EventArgs e)
        {
            OnWake?.Invoke(sender, e);
        }

        /// <summary>
        /// A handler answers by setting aResult on the event object.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnWakeQueryEventHandler OnWakeQuery;

        internal void RaiseOnOnWakeQuery(object sender, IActiveQueryBuilderXEvents_OnWakeQueryEvent e)
        {
            OnWakeQuery?.Invoke(sender, e);
        }

        public event IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler OnCustomizeDatasourceCaption;

        /// <summary>
        /// Only the caption is a ref value here. The alias reaches handlers as input and does not
        /// go back to the control.
        /// </summary>
        internal void RaiseOnOnCustomizeDatasourceCaption(object sender, IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEvent e)
        {
            OnCustomizeDatasourceCaption?.Invoke(sender, e);
        }
    }
}
