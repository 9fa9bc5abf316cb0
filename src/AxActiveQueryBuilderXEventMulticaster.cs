/*
 * Receives the query builder control's events as an implementation of IActiveQueryBuilderXEvents
 * and forwards each one to the AxActiveQueryBuilderX given at construction, passing that parent as
 * the sender. Events with no arguments are sent with a fresh EventArgs. Events with arguments are
 * first copied into a matching event object from the events file, whose handler delegates are
 * declared in the handlers file. After the parent's RaiseOn call returns, every by-ref argument is
 * written back from that object, so a handler's edits reach the caller. The parent reference is
 * the only state and is set once in the constructor.
 */
namespace AxInterop.ActiveQueryBuilderXControls
{
    using System;
    using System.Runtime.InteropServices;
    using Interop.ActiveQueryBuilderXControls;


    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through the interfaces it implements, here the events interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxActiveQueryBuilderXEventMulticaster : IActiveQueryBuilderXEvents
    {
        /// <summary>
        /// This is the target of every forwarded event and the sender passed with it. It is never
        /// reassigned after the constructor, and if it is null the first event throws
        /// NullReferenceException.
        /// </summary>
        private AxActiveQueryBuilderX parent;

        public AxActiveQueryBuilderXEventMulticaster(AxActiveQueryBuilderX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each method is virtual so a subclass can override how one event is forwarded. The
        /// argument-free methods like this one build a new EventArgs on each call and return
        /// nothing to the caller.
        /// </summary>
        virtual public void OnActivate()
        {
            parent.RaiseOnOnActivate(parent, new EventArgs());
        }

        virtual public void OnClick()
        {
            parent.RaiseOnOnClick(parent, new EventArgs());
        }

        virtual public void OnCreate()
        {
            parent.RaiseOnOnCreate(parent, new EventArgs());
        }

        virtual public void OnDblClick()
        {
            parent.RaiseOnOnDblClick(parent, new EventArgs());
        }

        virtual public void OnDestroy()
        {
            parent.RaiseOnOnDestroy(parent, new EventArgs());
        }

        virtual public void OnDeactivate()
        {
            parent.RaiseOnOnDeactivate(parent, new EventArgs());
        }

        /// <summary>
        /// The by-ref methods below share this pattern: copy the incoming value into an event
        /// object, raise the event, then read the field back. With key 65 coming in and a handler
        /// setting e.key to 0, the caller sees 0. Without the final assignment that edit would be
        /// lost.
        /// </summary>
        virtual public void OnKeyPress(ref short key)
        {
            IActiveQueryBuilderXEvents_OnKeyPressEvent e = new IActiveQueryBuilderXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            // This runs only after the RaiseOn call returns, so if a handler throws, this line is
            // skipped and key keeps its incoming value.
            key = e.key;
        }

        virtual public void OnPaint()
        {
            parent.RaiseOnOnPaint(parent, new EventArgs());
        }

        /// <summary>
        /// tableName is passed by value and is not read back, so only visible returns to the
        /// caller.
        /// </summary>
        virtual public void OnFilterTable(string tableName, ref bool visible)
        {
            IActiveQueryBuilderXEvents_OnFilterTableEvent e = new IActiveQueryBuilderXEvents_OnFilterTableEvent(tableName, visible);
            parent.RaiseOnOnFilterTable(parent, e);
            visible = e.visible;
        }

        virtual public void OnFilterView(string viewName, ref bool visible)
        {
            IActiveQueryBuilderXEvents_OnFilterViewEvent e = new IActiveQueryBuilderXEvents_OnFilterViewEvent(viewName, visible);
            parent.RaiseOnOnFilterView(parent, e);
            visible = e.visible;
        }

        virtual public void OnFilterProcedure(string procedureName, ref bool visible)
        {
            IActiveQueryBuilderXEvents_OnFilterProcedureEvent e = new IActiveQueryBuilderXEvents_OnFilterProcedureEvent(procedureName, visible);
            parent.RaiseOnOnFilterProcedure(parent, e);
            visible = e.visible;
        }

        virtual public void OnSQLChanged()
        {
            parent.RaiseOnOnSQLChanged(parent, new EventArgs());
        }

        /// <summary>
        /// aErrorCode and aErrorMessage go one way only; aHandled is the only value copied back
        /// after the handlers run.
        /// </summary>
        virtual public void OnError(int aErrorCode, string aErrorMessage, ref bool aHandled)
        {
            IActiveQueryBuilderXEvents_OnErrorEvent e = new IActiveQueryBuilderXEvents_OnErrorEvent(aErrorCode, aErrorMessage, aHandled);
            parent.RaiseOnOnError(parent, e);
            aHandled = e.aHandled;
        }

        /// <summary>
        /// This takes a single parameters object and copies nothing back, so any answer to the
        /// caller has to go through that object. The Datasource2 methods below have the same shape.
        /// </summary>
        virtual public void OnCustomExpressionBuilder(global::Interop.ActiveQueryBuilderXControls.aqbxExpressionBuilderParams aParams)
        {
            IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEvent e = new IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEvent(aParams);
            parent.RaiseOnOnCustomExpressionBuilder(parent, e);
        }

        /// <summary>
        /// aObject is passed by value and is not read back. Alias, SQL, both positions and aAllow
        /// are all written back, so a handler can change any of them, not just aAllow.
        /// </summary>
        virtual public void OnBeforeAddDatasource(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject, ref string aAlias, ref string aSQL, ref int aPosX, ref int aPosY, ref bool aAllow)
        {
            IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEvent e = new IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEvent(aObject, aAlias, aSQL, aPosX, aPosY, aAllow);
            parent.RaiseOnOnBeforeAddDatasource(parent, e);
            aAlias = e.aAlias;
            aSQL = e.aSQL;
            aPosX = e.aPosX;
            aPosY = e.aPosY;
            aAllow = e.aAllow;
        }

        /// <summary>
        /// This works like the before-add method without aAllow; the four by-ref values are still
        /// copied back after the handlers run.
        /// </summary>
        virtual public void OnAfterAddDatasource(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject, ref string aAlias, ref string aSQL, ref int aPosX, ref int aPosY)
        {
            IActiveQueryBuilderXEvents_OnAfterAddDatasourceEvent e = new IActiveQueryBuilderXEvents_OnAfterAddDatasourceEvent(aObject, aAlias, aSQL, aPosX, aPosY);
            parent.RaiseOnOnAfterAddDatasource(parent, e);
            aAlias = e.aAlias;
            aSQL = e.aSQL;
            aPosX = e.aPosX;
            aPosY = e.aPosY;
        }

        virtual public void OnBeforeDeleteDatasource(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject, ref string aAlias, ref string aSQL, ref int aPosX, ref int aPosY, ref bool aAllow)
        {
            IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEvent e = new IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEvent(aObject, aAlias, aSQL, aPosX, aPosY, aAllow);
            parent.RaiseOnOnBeforeDeleteDatasource(parent, e);
            aAlias = e.aAlias;
            aSQL = e.aSQL;
            aPosX = e.aPosX;
            aPosY = e.aPosY;
            aAllow = e.aAllow;
        }

        virtual public void OnBeforeAddDatasource2(global::Interop.ActiveQueryBuilderXControls.aqbxBeforeAddDatasourceParams aParams)
        {
            IActiveQueryBuilderXEvents_OnBeforeAddDatasource2Event e = new IActiveQueryBuilderXEvents_OnBeforeAddDatasource2Event(aParams);
            parent.RaiseOnOnBeforeAddDatasource2(parent, e);
        }

        virtual public void OnAfterAddDatasource2(global::Interop.ActiveQueryBuilderXControls.aqbxAfterAddDatasourceParams aParams)
        {
            IActiveQueryBuilderXEvents_OnAfterAddDatasource2Event e = new IActiveQueryBuilderXEvents_OnAfterAddDatasource2Event(aParams);
            parent.RaiseOnOnAfterAddDatasource2(parent, e);
        }

        virtual public void OnBeforeDeleteDatasource2(global::Interop.ActiveQueryBuilderXControls.aqbxBeforeDeleteDatasourceParams aParams)
        {
            IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2Event e = new IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2Event(aParams);
            parent.RaiseOnOnBeforeDeleteDatasource2(parent, e);
        }

        /// <summary>
        /// Both metadata arguments are passed by value, so nothing is written back here or in
        /// OnObjectMetadataLoaded.
        /// </summary>
        virtual public void OnObjectMetadataLoading(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer, global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject)
        {
            IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEvent e = new IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEvent(aMetadataContainer, aMetadataObject);
            parent.RaiseOnOnObjectMetadataLoading(parent, e);
        }

        virtual public void OnObjectMetadataLoaded(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer, global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject)
        {
            IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEvent e = new IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEvent(aMetadataContainer, aMetadataObject);
            parent.RaiseOnOnObjectMetadataLoaded(parent, e);
        }

        virtual public void OnSleep()
        {
            parent.RaiseOnOnSleep(parent, new EventArgs());
        }

        virtual public void OnWake()
        {
            parent.RaiseOnOnWake(parent, new EventArgs());
        }

        /// <summary>
        /// aResult enters with the caller's value, so if no handler touches the field, the caller
        /// gets that value back unchanged.
        /// </summary>
        virtual public void OnWakeQuery(ref bool aResult)
        {
            IActiveQueryBuilderXEvents_OnWakeQueryEvent e = new IActiveQueryBuilderXEvents_OnWakeQueryEvent(aResult);
            parent.RaiseOnOnWakeQuery(parent, e);
            aResult = e.aResult;
        }

        /// <summary>
        /// aAlias goes into the event object but is passed by value, so a handler's change to
        /// e.aAlias is dropped; only aCaption returns to the caller.
        /// </summary>
        virtual public void OnCustomizeDatasourceCaption(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer, global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject, string aAlias, ref string aCaption)
        {
            IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEvent e = new IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEvent(aMetadataContainer, aMetadataObject, aAlias, aCaption);
            parent.RaiseOnOnCustomizeDatasourceCaption(parent, e);
            aCaption = e.aCaption;
        }
    }
}
