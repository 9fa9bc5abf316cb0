/*
 * Defines one argument holder for each query builder event that carries data. Each holder is a
 * class with public fields set straight from its constructor arguments. The multicaster creates
 * one holder per event, passes it to the handlers, then reads selected fields back into its by-ref
 * parameters, so these fields are how handlers answer the caller. Because the holders are classes,
 * the instance a handler edits is the same one the multicaster reads afterwards; if they were
 * structs, each handler would get a copy and its edits would be lost. Constructors only assign, so
 * null strings or objects are stored as given.
 */
namespace AxInterop.ActiveQueryBuilderXControls
{
    public class IActiveQueryBuilderXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// This is read back into OnKeyPress's ref key argument after the handlers run.
        /// </summary>
        public short key;

        public IActiveQueryBuilderXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IActiveQueryBuilderXEvents_OnFilterTableEvent
    {
        /// <summary>
        /// Only visible is read back, so changing tableName has no effect on the caller. The view
        /// and procedure holders work the same way.
        /// </summary>
        public string tableName;
        public bool visible;

        public IActiveQueryBuilderXEvents_OnFilterTableEvent(string tableName, bool visible)
        {
            this.tableName = tableName;
            this.visible = visible;
        }
    }

    public class IActiveQueryBuilderXEvents_OnFilterViewEvent
    {
        public string viewName;
        public bool visible;

        public IActiveQueryBuilderXEvents_OnFilterViewEvent(string viewName, bool visible)
        {
            this.viewName = viewName;
            this.visible = visible;
        }
    }

    public class IActiveQueryBuilderXEvents_OnFilterProcedureEvent
    {
        public string procedureName;
        public bool visible;

        public IActiveQueryBuilderXEvents_OnFilterProcedureEvent(string procedureName, bool visible)
        {
            this.procedureName = procedureName;
            this.visible = visible;
        }
    }

    public class IActiveQueryBuilderXEvents_OnErrorEvent
    {
        /// <summary>
        /// The code and message are for information only; aHandled is the only field read back.
        /// </summary>
        public int aErrorCode;
        public string aErrorMessage;
        public bool aHandled;

        public IActiveQueryBuilderXEvents_OnErrorEvent(int aErrorCode, string aErrorMessage, bool aHandled)
        {
            this.aErrorCode = aErrorCode;
            this.aErrorMessage = aErrorMessage;
            this.aHandled = aHandled;
        }
    }

    public class IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEvent
    {
        /// <summary>
        /// This params object is handed to the handlers and never copied back, so handlers act on
        /// it directly.
        /// </summary>
        public global::Interop.ActiveQueryBuilderXControls.aqbxExpressionBuilderParams aParams;

        public IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEvent(global::Interop.ActiveQueryBuilderXControls.aqbxExpressionBuilderParams aParams)
        {
            this.aParams = aParams;
        }
    }

    public class IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEvent
    {
        /// <summary>
        /// aObject is passed by value in the multicaster and is not read back; the other five
        /// fields are.
        /// </summary>
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject;
        public string aAlias;
        public string aSQL;
        public int aPosX;
        public int aPosY;
        /// <summary>
        /// This starts at the caller's aAllow value, so if a handler leaves it alone, the caller's
        /// original value stands.
        /// </summary>
        public bool aAllow;

        public IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEvent(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject, string aAlias, string aSQL, int aPosX, int aPosY, bool aAllow)
        {
            this.aObject = aObject;
            this.aAlias = aAlias;
            this.aSQL = aSQL;
            this.aPosX = aPosX;
            this.aPosY = aPosY;
            this.aAllow = aAllow;
        }
    }

    /// <summary>
    /// This has the same layout as the before-add holder without aAllow; all four value fields
    /// after aObject are read back.
    /// </summary>
    public class IActiveQueryBuilderXEvents_OnAfterAddDatasourceEvent
    {
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject;
        public string aAlias;
        public string aSQL;
        public int aPosX;
        public int aPosY;

        public IActiveQueryBuilderXEvents_OnAfterAddDatasourceEvent(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject, string aAlias, string aSQL, int aPosX, int aPosY)
        {
            this.aObject = aObject;
            this.aAlias = aAlias;
            this.aSQL = aSQL;
            this.aPosX = aPosX;
            this.aPosY = aPosY;
        }
    }

    /// <summary>
    /// This matches the before-add holder field for field and is used for the delete event.
    /// </summary>
    public class IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEvent
    {
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject;
        public string aAlias;
        public string aSQL;
        public int aPosX;
        public int aPosY;
        public bool aAllow;

        public IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEvent(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aObject, string aAlias, string aSQL, int aPosX, int aPosY, bool aAllow)
        {
            this.aObject = aObject;
            this.aAlias = aAlias;
            this.aSQL = aSQL;
            this.aPosX = aPosX;
            this.aPosY = aPosY;
            this.aAllow = aAllow;
        }
    }

    public class IActiveQueryBuilderXEvents_OnBeforeAddDatasource2Event
    {
        /// <summary>
        /// This is the only field. OnBeforeAddDatasource2 reads nothing back from this holder, and
        /// the same is true of the after-add and delete variants.
        /// </summary>
        public global::Interop.ActiveQueryBuilderXControls.aqbxBeforeAddDatasourceParams aParams;

        public IActiveQueryBuilderXEvents_OnBeforeAddDatasource2Event(global::Interop.ActiveQueryBuilderXControls.aqbxBeforeAddDatasourceParams aParams)
        {
            this.aParams = aParams;
        }
    }

    public class IActiveQueryBuilderXEvents_OnAfterAddDatasource2Event
    {
        public global::Interop.ActiveQueryBuilderXControls.aqbxAfterAddDatasourceParams aParams;

        public IActiveQueryBuilderXEvents_OnAfterAddDatasource2Event(global::Interop.ActiveQueryBuilderXControls.aqbxAfterAddDatasourceParams aParams)
        {
            this.aParams = aParams;
        }
    }

    public class IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2Event
    {
        public global::Interop.ActiveQueryBuilderXControls.aqbxBeforeDeleteDatasourceParams aParams;

        public IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2Event(global::Interop.ActiveQueryBuilderXControls.aqbxBeforeDeleteDatasourceParams aParams)
        {
            this.aParams = aParams;
        }
    }

    public class IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEvent
    {
        /// <summary>
        /// Neither metadata field is read back; this holder and the loaded holder only carry the
        /// two objects to handlers.
        /// </summary>
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer;
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject;

        public IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEvent(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer, global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject)
        {
            this.aMetadataContainer = aMetadataContainer;
            this.aMetadataObject = aMetadataObject;
        }
    }

    public class IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEvent
    {
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer;
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject;

        public IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEvent(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer, global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject)
        {
            this.aMetadataContainer = aMetadataContainer;
            this.aMetadataObject = aMetadataObject;
        }
    }

    public class IActiveQueryBuilderXEvents_OnWakeQueryEvent
    {
        /// <summary>
        /// This starts with the caller's value and is copied back to OnWakeQuery's ref argument.
        /// </summary>
        public bool aResult;

        public IActiveQueryBuilderXEvents_OnWakeQueryEvent(bool aResult)
        {
            this.aResult = aResult;
        }
    }

    public class IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEvent
    {
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer;
        public global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject;
        /// <summary>
        /// This is not read back: the multicaster receives aAlias by value, so edits here are lost.
        /// </summary>
        public string aAlias;
        /// <summary>
        /// This is the only field copied back, into the ref aCaption argument.
        /// </summary>
        public string aCaption;

        public IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEvent(global::Interop.ActiveQueryBuilderXControls.aqbxMetadataContainer aMetadataContainer, global::Interop.ActiveQueryBuilderXControls.aqbxMetadataObject aMetadataObject, string aAlias, string aCaption)
        {
            this.aMetadataContainer = aMetadataContainer;
            this.aMetadataObject = aMetadataObject;
            this.aAlias = aAlias;
            this.aCaption = aCaption;
        }
    }
}
