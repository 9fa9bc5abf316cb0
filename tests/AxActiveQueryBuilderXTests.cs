/*
 * Checks the wrapper's events by calling the sink as the COM control would and asserting on two
 * things: what the handlers observed and the values left in the caller's locals. xUnit builds a
 * new class instance for each test, so every test gets a fresh control and multicaster and no
 * handlers carry over. Each test attaches only the handlers it needs and passes plain local
 * variables by ref, so a returned value shows exactly what the handlers changed.
 */
namespace AxInterop.ActiveQueryBuilderXControls.Tests
{
    using System;
    using System.Collections.Generic;
    using Interop.ActiveQueryBuilderXControls;
    using Xunit;

    /// <summary>
    /// Each test calls the sink as the COM control does and checks what the handlers saw and what
    /// came back to the control.
    /// </summary>
    public class AxActiveQueryBuilderXTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the control already exists
        /// when the multicaster is built on it.
        /// </summary>
        private readonly AxActiveQueryBuilderX control = new AxActiveQueryBuilderX();
        private readonly IActiveQueryBuilderXEvents sink;

        public AxActiveQueryBuilderXTests()
        {
            sink = new AxActiveQueryBuilderXEventMulticaster(control);
        }

        /// <summary>
        /// xUnit calls this after each test, releasing that test's control.
        /// </summary>
        public void Dispose()
        {
            control.Dispose();
        }

        [Fact]
        public void NotificationsRaiseTheirOwnEventWithTheControlAsSender()
        {
            List<string> seen = new List<string>();
            // Each recorded handler checks that the sender is the wrapper itself, not the
            // multicaster that raised the event.
            Func<string, EventHandler> record = name => (sender, e) =>
            {
                Assert.Same(control, sender);
                Assert.NotNull(e);
                seen.Add(name);
            };
            control.OnActivate += record("Activate");
            control.OnClick += record("Click");
            control.OnCreate += record("Create");
            control.OnDblClick += record("DblClick");
            control.OnDestroy += record("Destroy");
            control.OnDeactivate += record("Deactivate");
            control.OnPaint += record("Paint");
            control.OnSQLChanged += record("SQLChanged");
            control.OnSleep += record("Sleep");
            control.OnWake += record("Wake");

            sink.OnActivate();
            sink.OnClick();
            sink.OnCreate();
            sink.OnDblClick();
            sink.OnDestroy();
            sink.OnDeactivate();
            sink.OnPaint();
            sink.OnSQLChanged();
            sink.OnSleep();
            sink.OnWake();

            // The recorded order matches the call order one to one, which shows that each callback
            // raises its own event rather than a shared one.
            Assert.Equal(new[] { "Activate", "Click", "Create", "DblClick", "Destroy", "Deactivate", "Paint", "SQLChanged", "Sleep", "Wake" }, seen);
        }

        [Fact]
        public void KeyPressHandlerReplacesTheKey()
        {
            // 'a' is 97 and char.ToUpper gives 'A', which is 65. The result is cast back to short
            // because the callback's key is a short.
            control.OnKeyPress += (sender, e) => e.key = (short)char.ToUpper((char)e.key);
            short key = (short)'a';

            sink.OnKeyPress(ref key);

            Assert.Equal((short)'A', key);
        }

        [Fact]
        public void FiltersPassTheNameAndDefaultAndTheLastAnswerWins()
        {
            List<string> seen = new List<string>();
            // Trace for "orders": this handler records "orders=True" and sets false, then the next
            // one records "orders=False" and sets true. "sys_log" ends up false.
            control.OnFilterTable += (sender, e) => { seen.Add(e.tableName + "=" + e.visible); e.visible = false; };
            control.OnFilterTable += (sender, e) => { seen.Add(e.tableName + "=" + e.visible); e.visible = e.tableName == "orders"; };
            control.OnFilterView += (sender, e) => { seen.Add(e.viewName + "=" + e.visible); e.visible = false; };
            control.OnFilterProcedure += (sender, e) => { seen.Add(e.procedureName + "=" + e.visible); e.visible = true; };
            // The procedure flag starts false so that getting true back can only come from the
            // handler.
            bool orders = true, sysLog = true, view = true, procedure = false;

            sink.OnFilterTable("orders", ref orders);
            sink.OnFilterTable("sys_log", ref sysLog);
            sink.OnFilterView("v_orders", ref view);
            sink.OnFilterProcedure("sp_orders", ref procedure);

            Assert.Equal(new[] { "orders=True", "orders=False", "sys_log=True", "sys_log=False", "v_orders=True", "sp_orders=False" }, seen);
            Assert.True(orders);
            Assert.False(sysLog);
            Assert.False(view);
            Assert.True(procedure);
        }

        [Fact]
        public void ErrorReturnsTheHandlersAnswerOrElseTheCallersValue()
        {
            // No handler is attached yet, so the caller's true must come back unchanged.
            bool handled = true;
            sink.OnError(1, "ignored", ref handled);
            Assert.True(handled);

            string seen = null;
            // Flipping the value proves the handler saw the caller's true: it returns false.
            control.OnError += (sender, e) => { seen = e.aErrorCode + ": " + e.aErrorMessage; e.aHandled = !e.aHandled; };
            sink.OnError(42, "no such table", ref handled);

            Assert.Equal("42: no such table", seen);
            Assert.False(handled);
        }

        [Fact]
        public void DatasourceHandlersAdjustOrRefuseTheChange()
        {
            aqbxMetadataObject table = new aqbxMetadataObject();
            control.OnBeforeAddDatasource += (sender, e) =>
            {
                Assert.Same(table, e.aObject);
                e.aAlias = "o";
                e.aSQL = e.aSQL + " o";
                // Starting from x=1 and y=2, the positions become 11 and 22.
                e.aPosX += 10;
                e.aPosY += 20;
                e.aAllow = false;
            };
            // This handler receives the values the before-add handler left, so "o" becomes "O" and
            // the positions become -11 and -22.
            control.OnAfterAddDatasource += (sender, e) =>
            {
                Assert.Same(table, e.aObject);
                e.aAlias = e.aAlias.ToUpper();
                e.aSQL = "added";
                e.aPosX = -e.aPosX;
                e.aPosY = -e.aPosY;
            };
            control.OnBeforeDeleteDatasource += (sender, e) =>
            {
                Assert.Same(table, e.aObject);
                e.aAlias = "kept";
                e.aSQL = "still";
                e.aPosX = 7;
                e.aPosY = 8;
                e.aAllow = false;
            };
            string alias = "orders", sql = "orders";
            int x = 1, y = 2;
            bool allow = true;

            sink.OnBeforeAddDatasource(table, ref alias, ref sql, ref x, ref y, ref allow);
            Assert.Equal(new object[] { "o", "orders o", 11, 22, false }, new object[] { alias, sql, x, y, allow });

            sink.OnAfterAddDatasource(table, ref alias, ref sql, ref x, ref y);
            Assert.Equal(new object[] { "O", "added", -11, -22 }, new object[] { alias, sql, x, y });

            // The before-add handler left allow false, so it is reset here. Otherwise the delete
            // handler's false could not be told apart from the leftover value.
            allow = true;
            sink.OnBeforeDeleteDatasource(table, ref alias, ref sql, ref x, ref y, ref allow);
            Assert.Equal(new object[] { "kept", "still", 7, 8, false }, new object[] { alias, sql, x, y, allow });
        }

        [Fact]
        public void ParameterObjectsReachTheHandlersAsTheyAre()
        {
            aqbxExpressionBuilderParams expression = new aqbxExpressionBuilderParams();
            aqbxBeforeAddDatasourceParams beforeAdd = new aqbxBeforeAddDatasourceParams();
            aqbxAfterAddDatasourceParams afterAdd = new aqbxAfterAddDatasourceParams();
            aqbxBeforeDeleteDatasourceParams beforeDelete = new aqbxBeforeDeleteDatasourceParams();
            aqbxMetadataContainer container = new aqbxMetadataContainer();
            aqbxMetadataObject loading = new aqbxMetadataObject(), loaded = new aqbxMetadataObject();
            // These parameter classes do not override Equals, so Assert.Equal compares the
            // collected items by reference.
            List<object> seen = new List<object>();
            control.OnCustomExpressionBuilder += (sender, e) => seen.Add(e.aParams);
            control.OnBeforeAddDatasource2 += (sender, e) => seen.Add(e.aParams);
            control.OnAfterAddDatasource2 += (sender, e) => seen.Add(e.aParams);
            control.OnBeforeDeleteDatasource2 += (sender, e) => seen.Add(e.aParams);
            control.OnObjectMetadataLoading += (sender, e) => seen.AddRange(new object[] { e.aMetadataContainer, e.aMetadataObject });
            control.OnObjectMetadataLoaded += (sender, e) => seen.AddRange(new object[] { e.aMetadataContainer, e.aMetadataObject });

            sink.OnCustomExpressionBuilder(expression);
            sink.OnBeforeAddDatasource2(beforeAdd);
            sink.OnAfterAddDatasource2(afterAdd);
            sink.OnBeforeDeleteDatasource2(beforeDelete);
            sink.OnObjectMetadataLoading(container, loading);
            sink.OnObjectMetadataLoaded(container, loaded);

            // The container appears twice, once for each metadata event, and each time it is
            // paired with that event's own object.
            Assert.Equal(new object[] { expression, beforeAdd, afterAdd, beforeDelete, container, loading, container, loaded }, seen);
        }

        [Fact]
        public void WakeQueryReturnsTheHandlersResult()
        {
            // Negation turns the caller's false into true, which shows the handler both read the
            // incoming value and returned its own.
            control.OnWakeQuery += (sender, e) => e.aResult = !e.aResult;
            bool result = false;

            sink.OnWakeQuery(ref result);

            Assert.True(result);
        }

        [Fact]
        public void CaptionComesBackAndTheRestReachesTheHandler()
        {
            aqbxMetadataContainer container = new aqbxMetadataContainer();
            aqbxMetadataObject table = new aqbxMetadataObject();
            control.OnCustomizeDatasourceCaption += (sender, e) =>
            {
                Assert.Same(container, e.aMetadataContainer);
                Assert.Same(table, e.aMetadataObject);
                // The caption "orders" with the alias "o" becomes "orders (o)".
                e.aCaption = e.aCaption + " (" + e.aAlias + ")";
            };
            string caption = "orders";

            sink.OnCustomizeDatasourceCaption(container, table, "o", ref caption);

            Assert.Equal("orders (o)", caption);
        }
    }
}
