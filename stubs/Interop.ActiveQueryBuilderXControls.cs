// Stand-in for the COM control's type-library types. The control itself is Windows-only COM and
// can't run here, so these types only let the wrapper in src/ build and run against the sink; none
// of them does the control's work.
namespace Interop.ActiveQueryBuilderXControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The callbacks the COM control makes on its event sink.
    /// </summary>
    public interface IActiveQueryBuilderXEvents
    {
        void OnActivate();
        void OnClick();
        void OnCreate();
        void OnDblClick();
        void OnDestroy();
        void OnDeactivate();
        void OnKeyPress(ref short key);
        void OnPaint();
        void OnFilterTable(string tableName, ref bool visible);
        void OnFilterView(string viewName, ref bool visible);
        void OnFilterProcedure(string procedureName, ref bool visible);
        void OnSQLChanged();
        void OnError(int aErrorCode, string aErrorMessage, ref bool aHandled);
        void OnCustomExpressionBuilder(aqbxExpressionBuilderParams aParams);
        void OnBeforeAddDatasource(aqbxMetadataObject aObject, ref string aAlias, ref string aSQL, ref int aPosX, ref int aPosY, ref bool aAllow);
        void OnAfterAddDatasource(aqbxMetadataObject aObject, ref string aAlias, ref string aSQL, ref int aPosX, ref int aPosY);
        void OnBeforeDeleteDatasource(aqbxMetadataObject aObject, ref string aAlias, ref string aSQL, ref int aPosX, ref int aPosY, ref bool aAllow);
        void OnBeforeAddDatasource2(aqbxBeforeAddDatasourceParams aParams);
        void OnAfterAddDatasource2(aqbxAfterAddDatasourceParams aParams);
        void OnBeforeDeleteDatasource2(aqbxBeforeDeleteDatasourceParams aParams);
        void OnObjectMetadataLoading(aqbxMetadataContainer aMetadataContainer, aqbxMetadataObject aMetadataObject);
        void OnObjectMetadataLoaded(aqbxMetadataContainer aMetadataContainer, aqbxMetadataObject aMetadataObject);
        void OnSleep();
        void OnWake();
        void OnWakeQuery(ref bool aResult);
        void OnCustomizeDatasourceCaption(aqbxMetadataContainer aMetadataContainer, aqbxMetadataObject aMetadataObject, string aAlias, ref string aCaption);
    }

    public class aqbxMetadataObject { }

    public class aqbxMetadataContainer { }

    public class aqbxExpressionBuilderParams { }

    public class aqbxBeforeAddDatasourceParams { }

    public class aqbxAfterAddDatasourceParams { }

    public class aqbxBeforeDeleteDatasourceParams { }

    /// <summary>
    /// The COM control's class; its GUID is the stand-in's own CLSID, which the wrapper hands to AxHost.
    /// </summary>
    [Guid("0044df50-66b5-4308-bcff-a7b9dba49a8d")]
    public class ActiveQueryBuilderXClass { }
}
