using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using AppLib;
using static DataBaseLib.DB;
using static DataBaseLib.Sql.SQLite;
using Newtonsoft.Json;
using WebSocketSharp;
using WebSocketSharp.Server;
using Guid = System.Guid;

namespace ObneTec
{
    /// <summary>
    /// Container for the nested types used by one synchronization: the Server behavior and its
    /// shared state, the Journal of past sessions, the Data models and table accessors, Utils, and
    /// Log. It declares no fields of its own; all mutable session state sits in the static fields
    /// at the end of Server.
    /// </summary>
    public class Synchronization
    {

        /// <summary>
        /// ServerToClient is 0 and is also the initial value of the shared SynchroDirection.
        /// ProcessMessage switches to ClientToServer on the first incoming ROWS: message and back
        /// to ServerToClient on the next READY, raising DirectionEvent only when the value actually
        /// changes.
        /// </summary>
        public enum Directions { ServerToClient = 0, ClientToServer };
        /// <summary>
        /// Reason carried in connection events: Connection is raised twice during the handshake
        /// (after DATABASEID and after SYNCHRODATAS), Completed when the client sends DISCONNECTED,
        /// and Update when it sends UPDATEVERSION.
        /// </summary>
        public enum StopReasons { Connection =0, Completed, Update };

        /// <summary>
        /// Wraps the WebSocket listener together with the per-session state. Because the library
        /// creates a new behavior instance for each incoming connection, state that must survive
        /// from one message or connection to the next is kept in the static fields declared after
        /// WebSocketThread rather than in instance fields.
        /// </summary>
        public class Server
        {

            //===============================================
            public class ThreadEvent
            {

                //=======================================================
                public class ConnectionEventArgs : EventArgs
                {
                    /// <summary>
                    /// Description of this machine, taken from ServerSynchroInfos.Description,
                    /// which synchroInit fills from the machine name. It stays empty if a
                    /// connection event is raised before synchroInit has run.
                    /// </summary>
                    public string ServerName;
                    /// <summary>
                    /// Description reported by the client in its DATABASEID or SYNCHRODATAS
                    /// payload, read from ClientSynchroInfos at the moment the event is raised.
                    /// </summary>
                    public string ClientName;
                    /// <summary>
                    /// Tells subscribers whether the event marks a handshake step, a normal end or
                    /// an end caused by a client version update.
                    /// </summary>
                    public StopReasons Reason;

                    /// <summary>
                    /// Copies the three values as given; no check is made, so ServerName or
                    /// ClientName may be empty or null if the corresponding SynchroInfos field was.
                    /// </summary>
                    public ConnectionEventArgs(string serverName, string clientName, StopReasons reason)
                    {
                        ServerName = serverName;
                        ClientName = clientName;
                        Reason = reason;
                    }

                } //=======================================================

                /// <summary>
                /// Signature shared by ConnectionEvent and DisConnectionEvent; the sender is the
                /// WebSocketThread instance that processed the message that raised it.
                /// </summary>
                public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs e);

                //=======================================================
                public class ProgressEventArgs : EventArgs
                {
                    /// <summary>
                    /// Running SynchroCount, which counts rows sent and received together in one
                    /// counter, so it keeps growing across the change of direction instead of
                    /// restarting.
                    /// </summary>
                    public int Value;
                    /// <summary>
                    /// SynchroTotal, the sum of the server and client row counts; it stays 0 until
                    /// the SYNCHRODATAS message arrives, so a handler that computes a percentage
                    /// must guard against a zero Max.
                    /// </summary>
                    public int Max;

                    /// <summary>
                    /// Example: 30 rows exchanged out of 120 expected arrive as Value 30 and Max
                    /// 120; nothing here keeps Value at or below Max.
                    /// </summary>
                    public ProgressEventArgs(int value, int max)
                    {
                        Value = value;
                        Max = max;
                    }

                } //=======================================================

                /// <summary>
                /// Raised from IncCounter after every counted row and once when SynchroTotal is
                /// first computed.
                /// </summary>
                public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

                //=======================================================
                public class DirectionEventArgs : EventArgs
                {
                    /// <summary>
                    /// The direction the session has just switched to; the event is raised only on
                    /// an actual change, never twice in a row with the same value.
                    /// </summary>
                    public Directions SynchroDirection;

                    public DirectionEventArgs(Directions synchroDirection)
                    {
                        SynchroDirection = synchroDirection;
                    }

                } //=======================================================

                /// <summary>
                /// Lets a subscriber show which side is currently sending rows.
                /// </summary>
                public delegate void DirectionEventHandler(object sender, DirectionEventArgs e);

                //=======================================================
                public class DataEventArgs : EventArgs
                {
                    /// <summary>
                    /// For ReceiveDataEvent this is the raw UTF-8 text of the frame; for
                    /// SendDataEvent it is Message.ToString, the prefixed flag directly followed by
                    /// the payload, not the JSON actually sent, so the two events carry different
                    /// formats.
                    /// </summary>
                    public string Data;

                    public DataEventArgs(string data)
                    {
                        this.Data = data;
                    }

                } //=======================================================

                /// <summary>
                /// Shared by SendDataEvent and ReceiveDataEvent.
                /// </summary>
                public delegate void DataEventHandler(object sender, DataEventArgs e);
            } //===============================================

            /// <summary>
            /// The WebSocket behavior: the instance created by the application owns the listener,
            /// while the instances the library creates for each connection run OnOpen, OnMessage
            /// and the rest against the shared static session state.
            /// </summary>
            public class WebSocketThread : WebSocketBehavior
            {

                /// <summary>
                /// Events are static so a subscriber can attach once and receive notifications from
                /// whichever per-connection instance handles a message; they are raised
                /// synchronously from inside the WebSocket callbacks, so a slow handler delays the
                /// next reply.
                /// </summary>
                public static event ThreadEvent.ConnectionEventHandler ConnectionEvent;
                /// <summary>
                /// Raised with StopReasons.Completed or StopReasons.Update when the client reports
                /// the end of the session; closing the socket alone does not raise it.
                /// </summary>
                public static event ThreadEvent.ConnectionEventHandler DisConnectionEvent;
                /// <summary>
                /// Raised by IncCounter and once when SynchroTotal is set in the SYNCHRODATAS
                /// branch.
                /// </summary>
                public static event ThreadEvent.ProgressEventHandler ProgressEvent;
                /// <summary>
                /// Raised only when SynchroDirection changes value.
                /// </summary>
                public static event ThreadEvent.DirectionEventHandler DirectionEvent;
                /// <summary>
                /// Raised after Send returns in sendMessage, so it is not raised when Send throws.
                /// </summary>
                public static event ThreadEvent.DataEventHandler SendDataEvent;
                /// <summary>
                /// Raised for every incoming frame before it is parsed, so subscribers also see
                /// messages that later fail to parse or match no flag.
                /// </summary>
                public static event ThreadEvent.DataEventHandler ReceiveDataEvent;

                /// <summary>
                /// The listener started and stopped by StartListening and StopListening;
                /// IsListening reports its state.
                /// </summary>
                private WebSocketServer socketServer;
                private WebSocket socketClient;

                //-------------------------------------------
                public WebSocketThread()
                {
                    // Debug trace marking each construction, which also happens for every
                    // connection the library accepts, since it builds behavior instances through
                    // this constructor.
                    Misc.MyDebug("*******************************************");
                    Misc.MyDebug("WebSocketThread().Constructeur");
                    Misc.MyDebug("*******************************************");
                    // The port comes from WebSocketPort.Get() in the application settings; a
                    // client must connect to this port.
                    socketServer = new WebSocketServer(Properties.Message.Synchronization.WebSocketPort.Get());
                    // Registers this same class under the path /obnetec, so the library builds
                    // further instances through the parameterless constructor for each connection
                    // on that path.
                    socketServer.AddWebSocketService<WebSocketThread>("/obnetec");
                } //-------------------------------------------

                //-------------------------------------------
                public Boolean IsListening()
                {
                    // Reports whether the listener started by StartListening is currently running.
                    return socketServer.IsListening;
                } //-------------------------------------------

                //-------------------------------------------
                public void StartListening()
                {

                    // Must be called before a session can begin; it is the only place besides
                    // field initialization where the whole shared state is reset.
                    Synchronization.Log.Add("WebSocketThread.StartListening()");

                    // The static session state outlives a connection, so it is cleared here before
                    // listening starts; otherwise the table and row cursors, counters and cached
                    // message of an earlier run would make a new client resume where the previous
                    // one stopped.
                    MessageData.Clear();
                    MessageDataCache.Clear();
                    ServerSynchroInfos.Clear();
                    ClientSynchroInfos.Clear();
                    TableList.Clear();
                    // Both cursors start at 0 so the server-to-client phase begins with the first
                    // row of the first table once synchroInit has built TableList.
                    CurrentTableIndex = 0;
                    CurrentRowIndex = 0;
                    SynchroCount = 0;
                    SynchroTotal = 0;
                    // SessionId is reset to empty and later set in OnOpen from the connection ID.
                    SessionId = "";
                    // With DataSynchroStarted false, the next OnOpen treats its connection as new
                    // and sends HELLO instead of replaying the cache.
                    DataSynchroStarted = false;
                    // Both times start at now so a journal entry can still be written if the
                    // client ends the session without sending HELLO first.
                    SynchroStartTime = DateTime.Now;
                    SynchroEndTime = DateTime.Now;
                    // Resetting to ServerToClient means the first DirectionEvent of a session is
                    // raised only when the client starts pushing rows.
                    SynchroDirection = Directions.ServerToClient;

                    // Start begins accepting connections; connections before this call are
                    // refused.
                    socketServer.Start();

                } //-------------------------------------------

                //-------------------------------------------
                public void StopListening()
                {

                    // Stop is called only while listening, so calling this method again after the
                    // listener has stopped does nothing.
                    if (socketServer.IsListening)
                    {
                        socketServer.Stop();
                    }

                } //-------------------------------------------

                //===========================================
                protected override void OnClose(CloseEventArgs e)
                {
                    // Only logs; the shared session state is left untouched, so a client that
                    // reconnects can pick up the session from MessageDataCache in OnOpen.
                    Synchronization.Log.Add(" ********* WebSocketServer(OnClose)");

                } //===========================================

                //===========================================
                protected override void OnError(ErrorEventArgs e)
                {
                    // Only logs the error message; neither the session state nor the connection is
                    // changed here.
                    Synchronization.Log.Add(" ********* WebSocketServer(OnError) => " + e.Message);

                } //===========================================

                //===========================================
                protected override void OnOpen()
                {

                    // All of the handling runs inside one try block, so any failure while sending
                    // is logged and the connection is left open.
                    try
                    {
                        // Debug trace of the connection ID, protocol, number of sessions and
                        // whether a session is already in progress.
                        Misc.MyDebug("----------------------------------------------------");
                        Misc.MyDebug("WebSocketServerWrapper OnOpen");
                        Misc.MyDebug("WebSocketBehavior.ID=" + ID);
                        Misc.MyDebug("WebSocketBehavior.Protocol=" + Protocol);
                        Misc.MyDebug("WebSocketBehavior.Sessions.Count=" + Sessions.Count);
                        Misc.MyDebug("DataSynchroStarted=" + DataSynchroStarted);
                        Misc.MyDebug("----------------------------------------------------");

                        // The condition reduces to !DataSynchroStarted: any connection opened
                        // before the first message has been processed gets its ID recorded and a
                        // HELLO, whatever the number of open sessions.
                        if ((Sessions.Count == 1 && !DataSynchroStarted) || !DataSynchroStarted)
                        {
                            // The connection ID is logged so a later reconnection can be matched
                            // against it.
                            Synchronization.Log.Add(" ********* WebSocketServer(OnOpen) => SessionId=" + ID.ToString());
                            SessionId = ID;
                            // The server speaks first with HELLO; the client's HELLO is then
                            // answered with another HELLO in ProcessMessage.
                            sendHello();
                        }

                        // DataSynchroStarted becomes true on the first processed message and is
                        // only reset by StartListening, so every connection after that point is
                        // handled as a reconnection during a running session.
                        if (DataSynchroStarted)
                        {
                            Misc.MyDebug("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");
                            Misc.MyDebug("-=-  RECONNEXION PENDANT SYNCHRONISATION  -=-");
                            Misc.MyDebug("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");
                            Misc.MyDebug("MESSAGE: " + MessageDataCache.ToString());
                            Misc.MyDebug("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");

                            // The same reconnection details go to the synchronization log at error
                            // level so they remain available outside a debug build.
                            Synchronization.Log.Error("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");
                            Synchronization.Log.Error("-=-  RECONNEXION PENDANT SYNCHRONISATION  -=-");
                            Synchronization.Log.Error("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");
                            Synchronization.Log.Error("WebSocketServerWrapper OnOpen");
                            Synchronization.Log.Error("WebSocketBehavior.ID=" + ID);
                            Synchronization.Log.Error("WebSocketBehavior.Protocol=" + Protocol);
                            Synchronization.Log.Error("WebSocketBehavior.Sessions.Count=" + Sessions.Count);
                            Synchronization.Log.Error("DataSynchroStarted=" + DataSynchroStarted);
                            Synchronization.Log.Error("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");
                            // A cached USERFILE row is logged by its flag alone, the same rule
                            // OnMessage and sendMessage apply to that flag.
                            Synchronization.Log.Error("MESSAGE: " + (MessageDataCache.ToString().IndexOf("ROWS:USERFILE#") > -1 ? MessageDataCache.Flag : MessageDataCache.ToString()));
                            Synchronization.Log.Error("-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-");

                            // The new connection replaces the recorded session ID; sends from this
                            // instance go to the reconnected client.
                            SessionId = ID;

                            // If the last message sent contained READY#, the server was waiting
                            // for the client, so it asks again with AGAIN; the substring test also
                            // matches THANK ARE YOU READY#, so a reconnection just after the
                            // SYNCHRODATAS reply gets AGAIN rather than that reply.
                            if (MessageDataCache.Flag.IndexOf("READY#") > -1)
                            {
                                sendAgain();
                            }
                            else
                            {
                                // Replays the last handshake step or row. The cached object
                                // already carries the OBNETECSERVER:: prefix, so sendMessage does
                                // not add it a second time, and the object becomes the cache
                                // again.
                                sendMessage(MessageDataCache);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged only; the client receives nothing and the connection
                        // stays open.
                        Synchronization.Log.Error("OnOpen: " + ex.Message);
                    }

                } //===========================================

                //===========================================
                protected override void OnMessage(MessageEventArgs e)
                {

                    try
                    {
                        // Incoming frames are decoded from their raw bytes as UTF-8 text before
                        // being parsed.
                        var utf8 = System.Text.Encoding.UTF8;
                        var response = utf8.GetString(e.RawData);

                        // USERFILE row messages are logged by flag only; every other message is
                        // logged in full.
                        Synchronization.Log.Add("=>" + (response.IndexOf("ROWS:USERFILE#") > -1 ? "OBNETECCLIENT::ROWS:USERFILE#" : response));

                        // Subscribers see the text before parsing, so they also receive frames
                        // that parsing rejects.
                        ReceiveDataEvent?.Invoke(this, new ThreadEvent.DataEventArgs(response));

                        // Parses into the single shared MessageData, overwriting the previous
                        // message. Text that is not a Message JSON, or that parses to null, throws
                        // here, so the message is dropped with nothing sent back.
                        MessageData.FromJson(response);
                        // All protocol decisions are made in ProcessMessage; this handler only
                        // decodes, logs, notifies and parses.
                        ProcessMessage(MessageData);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in decoding, parsing or processing is logged and the client
                        // gets no reply.
                        Synchronization.Log.Error("OnMessage: " + ex.Message);
                    }

                } //===========================================

                //===========================================
                private void ProcessMessage(Data.Message Value)
                {

                    // Exceptions from any branch, including database writes, end up in the catch
                    // below; the flag being handled then gets no reply.
                    try
                    {

                        // Set before dispatch, so even a HELLO or an unknown flag marks the
                        // session as started and sends later connections down the reconnection
                        // path in OnOpen. Flags are matched with IndexOf, and each ends in #,
                        // which keeps names such as BANKITEM# and BANKITEMBUDGET# from matching
                        // each other.
                        DataSynchroStarted = true;

                        // **************************************
                        if (Value.Flag.IndexOf("OBNETECCLIENT::HELLO#") != -1)
                        {
                            // The journal's begin time is taken when the client greets the server;
                            // a session that skips HELLO keeps the time set in StartListening.
                            SynchroStartTime = DateTime.Now;
                            // HELLO is answered with HELLO; the next step handled below is the
                            // client's DATABASEID message.
                            sendHello();
                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::DATABASEID#") != -1)
                        {
                            // An empty or null payload makes FromJson throw, which the catch logs,
                            // and no reply is sent.
                            ClientSynchroInfos.FromJson(Value.Json);
                            // A client reporting an empty database key gets no reply at all, so
                            // the session stops here until the client sends something else.
                            if (ClientSynchroInfos.DataBaseIdKey != "")
                            {

                                // GetLastDate returns DateTime.MinValue when no journal entry
                                // exists for this client database, so the first synchronization
                                // with it uses the earliest possible cut-off.
                                DateTime LastSynchroDate = Synchronization.Journal.GetLastDate(ClientSynchroInfos.DataBaseIdKey);

                                // Must run before SYNCHRODATAS is sent: it builds TableList,
                                // resets the cursors and counters, and fills ServerSynchroInfos,
                                // which the reply carries. It also reads
                                // ClientSynchroInfos.AppVersion, set just above.
                                synchroInit(LastSynchroDate);

                                // First of the two Connection events of a session; at this point
                                // the client description comes from its DATABASEID payload.
                                ConnectionEvent?.Invoke(this, new ThreadEvent.ConnectionEventArgs(ServerSynchroInfos.Description, ClientSynchroInfos.Description, StopReasons.Connection));
                                // Sends the server's row count, database key, description and
                                // version as the payload; the client answers with its own
                                // SYNCHRODATAS.
                                sendMessage(new Data.Message("SYNCHRODATAS#", ServerSynchroInfos.ToJson()));

                            }

                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::SYNCHRODATAS#") != -1)
                        {

                            // Replaces the infos received with DATABASEID; its RowsCount feeds
                            // SynchroTotal below. A null payload throws here and the catch logs
                            // it.
                            ClientSynchroInfos.FromJson(Value.Json);

                            // Debug trace of the client's reported infos.
                            Misc.MyDebug("*********************************************************************");
                            Misc.MyDebug("ClientSynchroInfos.RowsCount = " + ClientSynchroInfos.RowsCount);
                            Misc.MyDebug("ClientSynchroInfos.DataBaseIdKey = " + ClientSynchroInfos.DataBaseIdKey);
                            Misc.MyDebug("ClientSynchroInfos.Description = " + ClientSynchroInfos.Description);
                            Misc.MyDebug("ClientSynchroInfos.AppVersion = " + ClientSynchroInfos.AppVersion);
                            Misc.MyDebug("*********************************************************************");

                            // The same client infos are written to the synchronization log.
                            Synchronization.Log.Add("*********************************************************************");
                            Synchronization.Log.Add("CLIENT --------------------------------------------------------------");
                            Synchronization.Log.Add("ClientSynchroInfos.RowsCount = " + ClientSynchroInfos.RowsCount);
                            Synchronization.Log.Add("ClientSynchroInfos.DataBaseIdKey = " + ClientSynchroInfos.DataBaseIdKey);
                            Synchronization.Log.Add("ClientSynchroInfos.Description = " + ClientSynchroInfos.Description);
                            Synchronization.Log.Add("ClientSynchroInfos.AppVersion = " + ClientSynchroInfos.AppVersion);
                            Synchronization.Log.Add("*********************************************************************");

                            // Second Connection event, now with the client description from its
                            // SYNCHRODATAS payload.
                            ConnectionEvent?.Invoke(this, new ThreadEvent.ConnectionEventArgs(ServerSynchroInfos.Description, ClientSynchroInfos.Description, StopReasons.Connection));

                            // Example: 120 rows selected on the server and 80 reported by the
                            // client give SynchroTotal 200, the Max of every later progress event.
                            SynchroTotal = ServerSynchroInfos.RowsCount + ClientSynchroInfos.RowsCount;
                            // SynchroCount was reset to 0 by synchroInit, so this first progress
                            // event reports 0 of SynchroTotal.
                            ProgressEvent?.Invoke(this, new ThreadEvent.ProgressEventArgs(SynchroCount, SynchroTotal));

                            // This reply contains READY#, which matters if the client reconnects
                            // before answering: OnOpen then sends AGAIN instead of repeating it.
                            sendMessage(new Data.Message("THANK ARE YOU READY#"));

                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::READY#") != -1)
                        {

                            // A client READY means the server should send its next item, so the
                            // direction returns to server-to-client; the event is raised only if
                            // the client had been sending rows.
                            if (SynchroDirection != Directions.ServerToClient)
                            {
                                SynchroDirection = Directions.ServerToClient;
                                DirectionEvent?.Invoke(this, new ThreadEvent.DirectionEventArgs(Directions.ServerToClient));
                            }

                            // Records whether this READY produced a message; it decides below
                            // whether the server, having nothing left, hands the turn to the
                            // client.
                            Boolean isSend = false;

                            // ************************
                            if (CurrentTableIndex < TableList.Count)
                            {

                                // ************************
                                if (TableList[CurrentTableIndex].TableName == Data.TablesName.UserFile)
                                {
                                    // Debug trace when the USERFILE table is being processed.
                                    Misc.MyDebug("ROWS:USERFILE#");
                                    // Every table follows this pattern: an empty table is
                                    // announced with TABLEEMPTY and costs one round trip, since
                                    // the index test below then moves to the next table at once.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Each READY sends at most one row, re-read by the IdKey
                                        // collected in synchroInit so its current content goes
                                        // out. If the row vanished since then, Find returns null
                                        // and Json.Get yields an empty string, which is still sent
                                        // and counted.
                                        sendMessage(new Data.Message("ROWS:USERFILE#", Data.Tables.UserFile.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        // The row cursor and the progress counter move only after
                                        // the send, so a failure inside sendMessage (which is
                                        // caught there) still counts the row as sent.
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Example with 2 rows: the first READY sends row 0, the second
                                    // sends row 1 and moves to the next table, so the third READY
                                    // starts that table. An empty table reaches this test with 0
                                    // >= 0 and is skipped immediately.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // CurrentRowIndex is always 0 when CurrentTableIndex
                                        // changes, so every table starts from its first row.
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankAccount)
                                {
                                    // Accounts follow the same empty-table, one-row-per-READY and
                                    // advance rules as files.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Accounts are sent under ROWS:BANKACCOUNT#; the payload
                                        // is the model built by BankAccount.Find, with the file
                                        // reference expressed as an IdKey.
                                        sendMessage(new Data.Message("ROWS:BANKACCOUNT#", Data.Tables.BankAccount.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for files: past the last row the cursor
                                    // moves to the next table in TableList.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankItem)
                                {
                                    // Items follow the same pattern; synchroInit passes an extra
                                    // argument for this table only.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Items go out under ROWS:BANKITEM#, with their file and
                                        // parent item references expressed as IdKey values by
                                        // BankItem.Find.
                                        sendMessage(new Data.Message("ROWS:BANKITEM#", Data.Tables.BankItem.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for the other tables.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankItemBudget)
                                {
                                    // Budgets follow the same empty-table and one-row-per-READY
                                    // pattern.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Budgets go out under ROWS:BANKITEMBUDGET#; this flag
                                        // does not match the ROWS:BANKITEM# test on the receiving
                                        // side because of the terminating #.
                                        sendMessage(new Data.Message("ROWS:BANKITEMBUDGET#", Data.Tables.BankItemBudget.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for the other tables.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankOrder)
                                {
                                    // Orders follow the same empty-table and one-row-per-READY
                                    // pattern.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // BankOrder.Json.Get returns an empty string when the
                                        // row's order reference resolves to "unknow", so such an
                                        // order is sent with an empty payload yet still counted.
                                        sendMessage(new Data.Message("ROWS:BANKORDER#", Data.Tables.BankOrder.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for the other tables.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankSchedule)
                                {
                                    // Schedules follow the same empty-table and one-row-per-READY
                                    // pattern.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Schedules go out under ROWS:BANKSCHEDULE#, with file,
                                        // account and item references as IdKey values.
                                        sendMessage(new Data.Message("ROWS:BANKSCHEDULE#", Data.Tables.BankSchedule.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for the other tables.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankAccountingEntry)
                                {
                                    // Entries follow the same empty-table and one-row-per-READY
                                    // pattern.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Entries are read from the BANKOPERATION table and sent
                                        // under ROWS:BANKACCOUNTINGENTRY#.
                                        sendMessage(new Data.Message("ROWS:BANKACCOUNTINGENTRY#", Data.Tables.BankAccountingEntry.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for the other tables.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }
                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankAccountingEntryItem)
                                {
                                    // Entry items follow the same empty-table and
                                    // one-row-per-READY pattern.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Entry items are read from BANKOPERATIONITEM and sent
                                        // under ROWS:BANKACCOUNTINGENTRYITEM#; the # keeps this
                                        // flag distinct from the entry flag on the receiving side.
                                        sendMessage(new Data.Message("ROWS:BANKACCOUNTINGENTRYITEM#", Data.Tables.BankAccountingEntryItem.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule as for the other tables.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                                // ************************
                                else if (TableList[CurrentTableIndex].TableName == Data.TablesName.BankAccountingEntryAuto)
                                {
                                    // This table is in TableList only when the client reported
                                    // version 0.49 or above; otherwise this branch is never
                                    // reached.
                                    if (TableList[CurrentTableIndex].Rows.Count == 0)
                                    {
                                        sendTableEmpty();
                                        isSend = true;
                                    }
                                    else if (CurrentRowIndex < TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        // Sent under ROWS:AUTOCOMPLETE#, the name of its database
                                        // table, rather than a flag built from the model name.
                                        sendMessage(new Data.Message("ROWS:AUTOCOMPLETE#", Data.Tables.BankAccountingEntryAuto.Json.Get(TableList[CurrentTableIndex].Rows[CurrentRowIndex].IdKey)));
                                        CurrentRowIndex++;
                                        IncCounter();
                                        isSend = true;
                                    }

                                    // Same advance rule; for the last table this takes
                                    // CurrentTableIndex to TableList.Count, ending the
                                    // server-to-client phase.
                                    if (CurrentRowIndex >= TableList[CurrentTableIndex].Rows.Count)
                                    {
                                        CurrentRowIndex = 0;
                                        CurrentTableIndex++;
                                    }
                                }

                            }

                            // With every table done, only a READY that sent nothing hands the turn
                            // to the client with READY. Example: the READY that sends the last row
                            // sets isSend and gets no extra message; the client's next READY finds
                            // the index past the end and is answered with READY.
                            if (CurrentTableIndex >= TableList.Count)
                            {
                                if (!isSend)
                                {
                                    sendReady();
                                }
                            }

                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::TABLEEMPTY#") != -1)
                        {
                            // A client TABLEEMPTY gets READY, the same reply every received row
                            // gets below, so the client-to-server phase advances one message at a
                            // time.
                            sendReady();
                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:") != -1)
                        {

                            // The first incoming row switches the direction, and the event is
                            // raised once for the whole client-to-server phase unless a READY
                            // intervenes.
                            if (SynchroDirection != Directions.ClientToServer)
                            {
                                SynchroDirection = Directions.ClientToServer;
                                DirectionEvent?.Invoke(this, new ThreadEvent.DirectionEventArgs(Directions.ClientToServer));
                            }

                            // *********************
                            if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:USERFILE#") != -1)
                            {

                                // FromString returns null for invalid JSON; the row is then
                                // skipped but still counted and answered with READY, so one
                                // unreadable row does not halt the exchange.
                                var item = Data.Tables.UserFile.Json.FromString(Value.Json);
                                if(item != null)
                                {
                                    // Rows are matched across the two databases by IdKey, never by
                                    // the local integer Id, which differs between them.
                                    Data.Models.UserFile userFile = Data.Tables.UserFile.Find(item.IdKey);
                                    if (userFile != null)
                                    {
                                        // Later modification wins: an existing file is overwritten
                                        // only when the incoming ModDate is strictly later, so an
                                        // equal or older date keeps the local row unchanged.
                                        if (userFile.ModDate < item.ModDate)
                                        {
                                            // AutoOpen is copied from the local row before
                                            // updating, so the local value survives whatever the
                                            // client sent.
                                            item.AutoOpen = userFile.AutoOpen;
                                            // Update without an Id selects the row by IdKey and
                                            // leaves IdKey and Add_Date as they are.
                                            Data.Tables.UserFile.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // A newly received file is stored with AutoOpen cleared,
                                        // whatever the client sent.
                                        item.AutoOpen = false;
                                        // Add inserts an empty record and fills it through Update
                                        // with the new Id, which also writes IdKey and Add_Date.
                                        Data.Tables.UserFile.Add(item);
                                    }
                                }

                                // Counted even when the row was skipped or not newer, so the count
                                // tracks messages received rather than rows changed.
                                IncCounter();

                                // Every received row, applied or not, is acknowledged with READY,
                                // which asks the client for its next row.
                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKACCOUNT#") != -1)
                            {

                                // Same rules as for files: unreadable JSON is skipped, counted and
                                // acknowledged.
                                var item = Data.Tables.BankAccount.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankAccount bankAccount = Data.Tables.BankAccount.Find(item.IdKey);
                                    if (bankAccount != null)
                                    {
                                        // An existing account is replaced only when the incoming
                                        // ModDate is strictly later.
                                        if (bankAccount.ModDate < item.ModDate)
                                        {
                                            // Update by IdKey rewrites every synchronized column,
                                            // including the file reference, resolved back to a
                                            // local Id.
                                            Data.Tables.BankAccount.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // Insertion seeds the retired columns with defaults and
                                        // then writes the received values.
                                        Data.Tables.BankAccount.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKITEM#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankItem.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankItem bankItem = Data.Tables.BankItem.Find(item.IdKey);
                                    if (bankItem != null)
                                    {
                                        // An existing item is replaced only when the incoming
                                        // ModDate is strictly later.
                                        if (bankItem.ModDate < item.ModDate)
                                        {
                                            // Update by IdKey stores the parent item reference
                                            // exactly as resolved; the Level 0 self-reference
                                            // applies only on insertion.
                                            Data.Tables.BankItem.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // On insertion a Level 0 item gets its own new Id as
                                        // Id_Item.
                                        Data.Tables.BankItem.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKITEMBUDGET#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankItemBudget.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankItemBudget bankItemBudget = Data.Tables.BankItemBudget.Find(item.IdKey);
                                    if (bankItemBudget != null)
                                    {
                                        // An existing budget is replaced only when the incoming
                                        // ModDate is strictly later.
                                        if (bankItemBudget.ModDate < item.ModDate)
                                        {
                                            Data.Tables.BankItemBudget.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // Insertion clears the retired BudgetValue column before
                                        // writing the received values.
                                        Data.Tables.BankItemBudget.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKORDER#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankOrder.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankOrder bankOrder = Data.Tables.BankOrder.Find(item.IdKey);
                                    if (bankOrder != null)
                                    {
                                        // An existing order is replaced only when the incoming
                                        // ModDate is strictly later.
                                        if (bankOrder.ModDate < item.ModDate)
                                        {
                                            // After writing, Update also points the referenced
                                            // order's Id_Order back at this row when the reference
                                            // resolves to a local row.
                                            Data.Tables.BankOrder.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // Insertion goes through the same back-reference step once
                                        // the new row has been posted.
                                        Data.Tables.BankOrder.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKSCHEDULE#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankSchedule.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankSchedule bankSchedule = Data.Tables.BankSchedule.Find(item.IdKey);
                                    if (bankSchedule != null)
                                    {
                                        // An existing schedule is replaced only when the incoming
                                        // ModDate is strictly later.
                                        if (bankSchedule.ModDate < item.ModDate)
                                        {
                                            Data.Tables.BankSchedule.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // Insertion clears the retired Completed and Misc columns
                                        // before writing the received values.
                                        Data.Tables.BankSchedule.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKACCOUNTINGENTRY#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankAccountingEntry.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankAccountingEntry entry = Data.Tables.BankAccountingEntry.Find(item.IdKey);
                                    if (entry != null)
                                    {
                                        // An existing entry is replaced only when the incoming
                                        // ModDate is strictly later.
                                        if (entry.ModDate < item.ModDate)
                                        {
                                            // File, account, order and schedule references are
                                            // translated from IdKey to local Id; a reference not
                                            // found locally is stored as -1.
                                            Data.Tables.BankAccountingEntry.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        Data.Tables.BankAccountingEntry.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:BANKACCOUNTINGENTRYITEM#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankAccountingEntryItem.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankAccountingEntryItem entryItem = Data.Tables.BankAccountingEntryItem.Find(item.IdKey);
                                    if (entryItem != null)
                                    {
                                        // An existing entry item is replaced only when the
                                        // incoming ModDate is strictly later.
                                        if (entryItem.ModDate < item.ModDate)
                                        {
                                            // Its entry reference is resolved against
                                            // BANKOPERATION; if that entry has not been received
                                            // or stored yet, the column becomes -1.
                                            Data.Tables.BankAccountingEntryItem.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        Data.Tables.BankAccountingEntryItem.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                            // *********************
                            else if (Value.Flag.IndexOf("OBNETECCLIENT::ROWS:AUTOCOMPLETE#") != -1)
                            {

                                // Same parsing and skip rules as for the other tables.
                                var item = Data.Tables.BankAccountingEntryAuto.Json.FromString(Value.Json);
                                if (item != null)
                                {
                                    Data.Models.BankAccountingEntryAuto auto = Data.Tables.BankAccountingEntryAuto.Find(item.IdKey);
                                    if (auto != null)
                                    {
                                        // An existing autocomplete row is replaced only when the
                                        // incoming ModDate is strictly later.
                                        if (auto.ModDate < item.ModDate)
                                        {
                                            Data.Tables.BankAccountingEntryAuto.Update(item);
                                        }
                                    }
                                    else
                                    {
                                        // Insertion writes to AUTOCOMPLETE, whose date and
                                        // reference columns use names without underscores.
                                        Data.Tables.BankAccountingEntryAuto.Add(item);
                                    }
                                }

                                IncCounter();

                                sendReady();

                            }

                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::DISCONNECTED#") != -1)
                        {

                            // Debug trace of the session count when the client reports the end of
                            // the session.
                            Misc.MyDebug("WebSocketBehavior.Sessions.Count=" + Sessions.Count);
                            // End time for the journal entry is taken when the client reports it
                            // is done, not when the socket closes.
                            SynchroEndTime = DateTime.Now;
                            // Raised with Completed before the journal row is written, so a
                            // handler reading the journal at this moment does not yet see the new
                            // entry.
                            DisConnectionEvent?.Invoke(this, new ThreadEvent.ConnectionEventArgs(ServerSynchroInfos.Description, ClientSynchroInfos.Description, StopReasons.Completed));
                            // The journal row's SynchroDate is set to the time of writing and
                            // becomes the cut-off GetLastDate returns for this client database
                            // next time; RowsCount stores SynchroCount, covering both directions.
                            Journal.Add(ClientSynchroInfos, SynchroStartTime, SynchroEndTime, SynchroCount);

                        }

                        // **************************************
                        else if (Value.Flag.IndexOf("OBNETECCLIENT::UPDATEVERSION#") != -1)
                        {
                            // Debug trace of the session count when the client asks to stop for a
                            // version update.
                            Misc.MyDebug("WebSocketBehavior.Sessions.Count=" + Sessions.Count);
                            SynchroEndTime = DateTime.Now;
                            // Ends the session with reason Update and writes no journal row, so
                            // the next session with this client database still starts from the
                            // previous cut-off.
                            DisConnectionEvent?.Invoke(this, new ThreadEvent.ConnectionEventArgs(ServerSynchroInfos.Description, ClientSynchroInfos.Description, StopReasons.Update));
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failed branch is logged and gets no reply; the cursors keep whatever
                        // values they had reached.
                        Synchronization.Log.Error("ProcessMessage: " + ex.Message);
                    }


                } //===========================================

                //-------------------------------------------
                private void sendMessage(Data.Message Value)
                {

                    // Send failures are caught here, so callers such as ProcessMessage carry on
                    // after a failed send.
                    try
                    {

                        // Cached before the prefix is added; since the cache is this same object,
                        // it ends up holding the prefixed flag that OnOpen tests and resends.
                        MessageDataCache = Value;

                        // The prefix is added only when missing, which keeps a replayed cached
                        // message from being prefixed a second time.
                        if (Value.Flag.IndexOf("OBNETECSERVER::") == -1)
                        {
                            Value.Flag = "OBNETECSERVER::" + Value.Flag;
                        }

                        // The whole Message is serialized, so the payload travels as an escaped
                        // JSON string inside the outer JSON.
                        string msg = Value.ToJson();

                        // USERFILE row messages are logged by flag only, everything else as the
                        // full JSON sent.
                        Synchronization.Log.Add("<=" + (Value.Flag.IndexOf("ROWS:USERFILE#") > -1 ? Value.Flag : msg));

                        // Sends to the connection served by this behavior instance only.
                        Send(msg);
                        // Subscribers receive the flag and payload concatenated, not the
                        // serialized JSON.
                        SendDataEvent?.Invoke(this, new ThreadEvent.DataEventArgs(Value.ToString()));
                    }
                    catch (Exception ex)
                    {
                        Synchronization.Log.Error("sendMessage: " + ex.Message);
                    }

                } //===========================================

                //-------------------------------------------
                private void sendHello()
                {
                    // Greets a new connection from OnOpen and answers the client's HELLO.
                    sendMessage(new Data.Message("HELLO#"));
                } //-------------------------------------------

                //-------------------------------------------
                private void sendReady()
                {
                    // Asks the client to continue: it ends the server-to-client phase once all
                    // tables are done and acknowledges each received row or client TABLEEMPTY.
                    sendMessage(new Data.Message("READY#"));
                } //-------------------------------------------

                //-------------------------------------------
                private void sendAgain()
                {
                    // Sent only from OnOpen, to a client that reconnects while the last message
                    // sent contained READY#.
                    sendMessage(new Data.Message("AGAIN#"));
                } //-------------------------------------------

                //-------------------------------------------
                private void sendTableEmpty()
                {
                    // Tells the client that the current table has no rows to send; the table index
                    // has already moved past it.
                    sendMessage(new Data.Message("TABLEEMPTY#"));
                } //-------------------------------------------

                //-------------------------------------------
                public void IncCounter()
                {
                    // One counter for both directions; Value reaches Max only if every row
                    // announced in both SynchroInfos is exchanged, with skipped incoming rows
                    // counted too.
                    SynchroCount++;
                    ProgressEvent?.Invoke(this, new ThreadEvent.ProgressEventArgs(SynchroCount, SynchroTotal));
                } //-------------------------------------------

                //-------------------------------------------
                private void synchroInit(DateTime _LastSynchroDate)
                {

                    // Called from the DATABASEID branch only; exceptions are caught and logged,
                    // and the handshake goes on with whatever was filled.
                    try
                    {

                        // Cursors and counters restart for every DATABASEID, so a second
                        // DATABASEID within one session restarts the server-to-client phase from
                        // the first table.
                        CurrentTableIndex = 0;
                        CurrentRowIndex = 0;
                        SynchroCount = 0;
                        SynchroTotal = 0;

                        // The list is rebuilt from scratch, each table reading its rows again with
                        // the given cut-off.
                        TableList.Clear();

                        // Tables are queued in a fixed order, which is the order the server sends
                        // them: files, accounts, items, budgets, orders, schedules, entries, entry
                        // items, and autocomplete when the client's version allows it.
                        TableList.Add(Data.TablesName.UserFile);
                        // Loads Id, IdKey and dates of this table's rows modified after the
                        // cut-off, ordered by add date; the table name is passed again although
                        // the Table already holds it.
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        // Debug trace of the table and the number of rows selected.
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Accounts come second, after the files they reference.
                        TableList.Add(Data.TablesName.BankAccount);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Items come after accounts; this call passes an extra order-by argument,
                        // unlike the other tables.
                        TableList.Add(Data.TablesName.BankItem);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate, "[Level]");
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Budgets follow items.
                        TableList.Add(Data.TablesName.BankItemBudget);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Orders come before schedules and entries.
                        TableList.Add(Data.TablesName.BankOrder);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Schedules come before entries.
                        TableList.Add(Data.TablesName.BankSchedule);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Entries, stored in BANKOPERATION, come before their items.
                        TableList.Add(Data.TablesName.BankAccountingEntry);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // Entry items come after their entries.
                        TableList.Add(Data.TablesName.BankAccountingEntryItem);
                        TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                        Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                        // The decimal AppVersion is converted to double for the test. Example: a
                        // client reporting 0.48 gets no autocomplete table and its rows are not
                        // counted, while 0.49 includes it.
                        if (Convert.ToDouble(ClientSynchroInfos.AppVersion) >= 0.49)
                        {
                            TableList.Add(Data.TablesName.BankAccountingEntryAuto);
                            TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, _LastSynchroDate);
                            Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");
                        }

                        // Sum of the rows of every queued table. Example: 10 files, 2 accounts and
                        // 0 of everything else give RowsCount 12.
                        ServerSynchroInfos.RowsCount = TableList.RowsCount();
                        // The server's own database GUID identifies it to the client, just as the
                        // client's DataBaseIdKey identifies it in the journal here.
                        ServerSynchroInfos.DataBaseIdKey = DataBaseLib.DB.Infos.GUID();
                        // The description sent to the client is this machine's name.
                        ServerSynchroInfos.Description = CommonLib.SystemMisc.Session.MachineName();
                        // The version sent to the client is this application's version.
                        ServerSynchroInfos.AppVersion = AppLib.SoftwareDesc.GetVersion();

                        // Debug trace of the journal count, the cut-off and both sets of infos.
                        Misc.MyDebug("*********************************************************************");
                        Misc.MyDebug("SynchroJournalCount = " + Journal.Count());
                        Misc.MyDebug("LastSynchroDate = " + _LastSynchroDate);
                        Misc.MyDebug("ServerSynchroInfos.RowsCount = " + ServerSynchroInfos.RowsCount);
                        Misc.MyDebug("ServerSynchroInfos.DataBaseIdKey = " + ServerSynchroInfos.DataBaseIdKey);
                        Misc.MyDebug("ServerSynchroInfos.Description = " + ServerSynchroInfos.Description);
                        Misc.MyDebug("ServerSynchroInfos.AppVersion = " + ServerSynchroInfos.AppVersion);
                        Misc.MyDebug("ClientSynchroInfos.RowsCount = " + ClientSynchroInfos.RowsCount);
                        Misc.MyDebug("ClientSynchroInfos.DataBaseIdKey = " + ClientSynchroInfos.DataBaseIdKey);
                        Misc.MyDebug("ClientSynchroInfos.Description = " + ClientSynchroInfos.Description);
                        Misc.MyDebug("ClientSynchroInfos.AppVersion = " + ClientSynchroInfos.AppVersion);
                        Misc.MyDebug("*********************************************************************");

                        // The same summary goes to the synchronization log, followed by one line
                        // per queued table with its row count.
                        Synchronization.Log.Add("*********************************************************************");
                        Synchronization.Log.Add("SERVER --------------------------------------------------------------");
                        Synchronization.Log.Add("SynchroJournalCount = " + Journal.Count());
                        Synchronization.Log.Add("LastSynchroDate = " + _LastSynchroDate);
                        Synchronization.Log.Add("ServerSynchroInfos.RowsCount = " + ServerSynchroInfos.RowsCount);
                        Synchronization.Log.Add("ServerSynchroInfos.DataBaseIdKey = " + ServerSynchroInfos.DataBaseIdKey);
                        Synchronization.Log.Add("ServerSynchroInfos.Description = " + ServerSynchroInfos.Description);
                        Synchronization.Log.Add("ServerSynchroInfos.AppVersion = " + ServerSynchroInfos.AppVersion);
                        Synchronization.Log.Add("ClientSynchroInfos.RowsCount = " + ClientSynchroInfos.RowsCount);
                        Synchronization.Log.Add("ClientSynchroInfos.DataBaseIdKey = " + ClientSynchroInfos.DataBaseIdKey);
                        Synchronization.Log.Add("ClientSynchroInfos.Description = " + ClientSynchroInfos.Description);
                        Synchronization.Log.Add("ClientSynchroInfos.AppVersion = " + ClientSynchroInfos.AppVersion);
                        // Lists each queued table with the number of rows it will send.
                        for (int cpt = 0; cpt < TableList.Count; cpt++)
                        {
                            Synchronization.Log.Add(TableList[cpt].TableName.ToString() + " (" + TableList[cpt].Rows.Count.ToString() + ")");
                        }
                        Synchronization.Log.Add("*********************************************************************");
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are logged only; the caller goes on to send SYNCHRODATAS with
                        // whatever ServerSynchroInfos holds at that point.
                        Synchronization.Log.Error("synchroInit: " + ex.Message);
                    }

                } //-------------------------------------------

            } //===============================================

            /// <summary>
            /// The message last parsed in OnMessage; one instance is reused and overwritten by
            /// every incoming frame.
            /// </summary>
            private static Data.Message MessageData = new Data.Message();
            /// <summary>
            /// The message last passed to sendMessage, kept so OnOpen can resend it after a
            /// reconnection; it is the same object that was sent, prefix included.
            /// </summary>
            private static Data.Message MessageDataCache = new Data.Message();

            /// <summary>
            /// Current exchange direction, changed only by ProcessMessage and reset by
            /// StartListening.
            /// </summary>
            private static Directions SynchroDirection = Directions.ServerToClient;

            /// <summary>
            /// This side's row count, database key, description and version, filled by synchroInit
            /// and sent with SYNCHRODATAS.
            /// </summary>
            private static Data.Models.SynchroInfos ServerSynchroInfos = new Data.Models.SynchroInfos();
            /// <summary>
            /// The client's infos, overwritten by both DATABASEID and SYNCHRODATAS and written into
            /// the journal at the end.
            /// </summary>
            private static Data.Models.SynchroInfos ClientSynchroInfos = new Data.Models.SynchroInfos();

            /// <summary>
            /// The tables queued by synchroInit, each holding the rows to send; empty until the
            /// first DATABASEID.
            /// </summary>
            private static Data.TablesCollection TableList = new Data.TablesCollection();

            /// <summary>
            /// Cursor into TableList for the server-to-client phase; it only grows until reset, and
            /// reaching TableList.Count means every table has been sent.
            /// </summary>
            private static int CurrentTableIndex = 0;
            /// <summary>
            /// Row position within the current table; it returns to 0 whenever CurrentTableIndex
            /// advances.
            /// </summary>
            private static int CurrentRowIndex = 0;
            /// <summary>
            /// Rows counted in both directions, reported as progress and stored in the journal.
            /// </summary>
            private static int SynchroCount = 0;
            /// <summary>
            /// Server plus client row counts, set once per session in the SYNCHRODATAS branch.
            /// </summary>
            private static int SynchroTotal = 0;
            private static string SessionId = "";
            /// <summary>
            /// False until the first message of a session is processed; OnOpen uses it to tell a
            /// new session from a reconnection.
            /// </summary>
            private static Boolean DataSynchroStarted = false;
            /// <summary>
            /// Set by StartListening and then by the client's HELLO; written to the journal as
            /// BeginDate.
            /// </summary>
            private static DateTime SynchroStartTime = DateTime.Now;
            /// <summary>
            /// Set when the client sends DISCONNECTED or UPDATEVERSION; written to the journal as
            /// EndDate.
            /// </summary>
            private static DateTime SynchroEndTime = DateTime.Now;


        }

        //===========================================
        public class Journal
        {

            //---------------------------
            public static int Add(Data.Models.SynchroInfos _Value, DateTime _BeginDate, DateTime _EndDate, int _RowsCount)
            {

                // Writes one SYNCHROJOURNAL row per completed session and returns its Id, or -1 if
                // anything fails.
                int id = -1;
                try
                {
                    // A blank record is inserted first and then reopened by its Id to fill the
                    // fields.
                    id = DataBaseLib.DB.Tools.AddNewEmptyRecord("SYNCHROJOURNAL");
                    QueryDataSet QData = new QueryDataSet
                    {
                        Sql = { Lines = { "SELECT * FROM [SYNCHROJOURNAL] WHERE [SYNCHROJOURNAL].[Id]=" + id } }
                    };

                    // The query returns the single record just inserted.
                    QData.Open();
                    // Each journal entry gets its own new GUID as IdKey.
                    QData.SetField("IdKey", Guid.NewGuid().ToString());
                    QData.SetField("Add_Date", DateTime.Now);
                    QData.SetField("Mod_Date", DateTime.Now);
                    QData.SetField("Deleted", false);
                    // Deleted stays false so GetLastDate and Count, which skip deleted entries,
                    // include this row.
                    QData.SetField("DeletedDate", null);
                    // SynchroDate is the time of writing; GetLastDate returns the largest of these
                    // per client database as the next cut-off.
                    QData.SetField("SynchroDate", DateTime.Now);
                    // The client's database key, the value GetLastDate filters on.
                    QData.SetField("DBGUID", _Value.DataBaseIdKey);
                    QData.SetField("DeviceDesc", _Value.Description);
                    QData.SetField("BeginDate", _BeginDate);
                    QData.SetField("EndDate", _EndDate);
                    // The count covers rows sent and received together.
                    QData.SetField("RowsCount", _RowsCount);
                    // Post writes the field values into the record.
                    QData.Post();
                    QData.Close();
                    QData.Dispose();                    

                    return id;
                }
                catch (Exception ex)
                {
                    // On failure a message box is shown; during a session it is opened from within
                    // message processing, and that handling does not continue until the box is
                    // closed.
                    MessageBox.Show("Erreur: " + ex.Message);
                }                    

                // Reached only after the exception path; the blank record, if it was inserted, is
                // not removed here.
                return -1;

            } //---------------------------

            //---------------------------
            public static DateTime GetLastDate(string _DBGUID)
            {

                // Returned when no matching entry exists, which makes the first session with a
                // client database use the earliest possible cut-off.
                DateTime ret = DateTime.MinValue;

                Misc.MyDebug("_DBGUID:" + _DBGUID);

               // Only non-deleted entries of the given client database count; single quotes are
               // doubled so the key is embedded as a literal. A null key throws here.
               object obj = DataBaseLib.DB.Command.ExeScalar("SELECT MAX([SynchroDate]) FROM [SYNCHROJOURNAL] WHERE [Deleted]=0 AND [DBGUID]='" + _DBGUID.Replace("'", "''") + "'");
                // MAX over no rows yields a database NULL, which arrives as DBNull and keeps the
                // default.
                if (obj != null && obj != DBNull.Value)
                {
                    // The stored value is converted as it comes back from the database.
                    ret = Convert.ToDateTime(obj);
                }

                return ret;

            } //---------------------------

            //---------------------------
            public static int Count()
            {

                int count = 0;
                // Counts non-deleted journal entries; it appears only in the logs written by
                // synchroInit.
                object obj = DataBaseLib.DB.Command.ExeScalar("SELECT COUNT([Id]) FROM [SYNCHROJOURNAL] WHERE [Deleted]=0");
                if (obj != DBNull.Value && obj != null)
                {
                    count = Convert.ToInt32(obj);
                }

                return count;

            } //---------------------------

            //---------------------------
            public static void deleteByTag(int id)
            {

                DataBaseLib.DB.Command.DeleteTag("SYNCHROJOURNAL", id);

            } //---------------------------

            //---------------------------
            public static void deleteAllByTag()
            {

                DataBaseLib.DB.Command.deleteAllTag("SYNCHROJOURNAL");

            } //---------------------------

        } //===========================================

        //===========================================
        public class Data
        {

            //===============================================
            public class IdKey
            {
                //---------------------------
                public static string FromPrimaryKey(string _TableName, int _Id)
                {

                    // Converts a local integer reference into the portable IdKey. It returns ""
                    // for -1, the value meaning no reference, and "unknow" when no row has that
                    // Id, so callers can tell an absent reference from a dangling one;
                    // BankOrder.Json.Get tests for exactly that spelling.
                    string ret = "";

                    if (_Id != -1)
                    {
                        // The table name is inserted into the query as given; every caller in this
                        // file passes a fixed table name.
                        object i = DataBaseLib.DB.Command.ExeScalar("SELECT [IdKey] FROM [" + _TableName + "] WHERE [Id]=" + _Id);
                        if (i != null && i != DBNull.Value)
                        {
                            ret = i.ToString();
                        }
                        else
                        {
                            // This literal is the dangling-reference marker compared in
                            // BankOrder.Json.Get; changing it means changing that test too.
                            ret = "unknow";
                        }
                    }

                    return ret;

                } //---------------------------

                //---------------------------
                public static string FromIdFile(int _Id)
                {
                    // File references point at USERFILE.
                    return FromPrimaryKey("USERFILE", _Id);
                } //---------------------------

                //---------------------------
                public static string FromIdBank(int _Id)
                {
                    // Account references point at BANKACCOUNT.
                    return FromPrimaryKey("BANKACCOUNT", _Id);
                } //---------------------------

                //---------------------------
                public static string FromIdItem(int _Id)
                {
                    // Item references point at BANKITEM, including an item's own parent reference.
                    return FromPrimaryKey("BANKITEM", _Id);
                } //---------------------------

                //---------------------------
                public static string FromIdOrder(int _Id)
                {
                    // Order references point at BANKORDER, including the Id_Order column of orders
                    // themselves.
                    return FromPrimaryKey("BANKORDER", _Id);
                } //---------------------------

                //---------------------------
                public static string FromIdSchedule(int _Id)
                {
                    // Schedule references point at BANKSCHEDULE.
                    return FromPrimaryKey("BANKSCHEDULE", _Id);
                } //---------------------------

                //---------------------------
                public static string FromIdOperation(int _Id)
                {
                    // Entries are stored in BANKOPERATION, so entry references resolve against
                    // that table.
                    return FromPrimaryKey("BANKOPERATION", _Id);
                } //---------------------------

                //---------------------------
                public static int ToPrimaryKey(string _TableName, string _IdKey)
                {

                    // Inverse of FromPrimaryKey: returns the local Id for an IdKey, or -1 when the
                    // key is empty or not found, which is what gets stored for a reference whose
                    // target is missing locally. A null key passes the empty check and is looked
                    // up as "".
                    int ret = -1;

                    if (_IdKey != string.Empty)
                    {
                        // Quotes are doubled so the key is embedded as a literal in the query.
                        object i = DataBaseLib.DB.Command.ExeScalar("SELECT [Id] FROM [" + _TableName + "] WHERE [IdKey] = '" + (_IdKey ?? "").Replace("'", "''") + "'");
                        if (i != null && i != DBNull.Value)
                        {
                            ret = Convert.ToInt32(i);
                        }
                    }

                    return ret;

                } //---------------------------

                //---------------------------
                public static int ToIdFile(string _IdKey)
                {
                    // Used by every Update to turn the received file key back into a local Id.
                    return ToPrimaryKey("USERFILE", _IdKey);
                } //---------------------------

                //---------------------------
                public static int ToIdBank(string _IdKey)
                {
                    // Used by order, schedule and entry updates for their account reference.
                    return ToPrimaryKey("BANKACCOUNT", _IdKey);
                } //---------------------------

                //---------------------------
                public static int ToIdItem(string _IdKey)
                {
                    // Used for item references, including a received item's parent.
                    return ToPrimaryKey("BANKITEM", _IdKey);
                } //---------------------------

                //---------------------------
                public static int ToIdOrder(string _IdKey)
                {
                    // Used for order references of orders and entries.
                    return ToPrimaryKey("BANKORDER", _IdKey);
                } //---------------------------

                //---------------------------
                public static int ToIdSchedule(string _IdKey)
                {
                    // Used for the schedule reference of entries.
                    return ToPrimaryKey("BANKSCHEDULE", _IdKey);
                } //---------------------------

                //---------------------------
                public static int ToIdOperation(string _IdKey)
                {
                    // Used for the entry reference of entry items.
                    return ToPrimaryKey("BANKOPERATION", _IdKey);
                } //---------------------------

            } //===============================================

            //===============================================
            public class Row
            {

                /// <summary>
                /// One selected row: local Id and portable IdKey, with its dates. Id -1 means no
                /// row.
                /// </summary>
                public int Id = -1;
                /// <summary>
                /// The key used to re-read the row when it is sent.
                /// </summary>
                public string IdKey = "";
                /// <summary>
                /// Dates default to the time of construction when a constructor does not set them.
                /// </summary>
                public DateTime AddDate = DateTime.Now;
                public DateTime ModDate = DateTime.Now;

                public Row() { }

                /// <summary>
                /// Leaves both dates at their construction-time defaults.
                /// </summary>
                public Row(int _Id, string _IdKey)
                {
                    Id = _Id;
                    IdKey = _IdKey;
                }

                public Row(int _Id, string _IdKey, DateTime _AddDate, DateTime _ModDate)
                {
                    Id = _Id;
                    IdKey = _IdKey;
                    AddDate = _AddDate;
                    ModDate = _ModDate;
                }

            } //===============================================

            //===============================================
            public class RowsCollection : List<Row>
            {

                public RowsCollection() { }

                //---------------------------
                public void Add(int _Id, string _IdKey)
                {
                    // Wraps the two values in a new Row.
                    base.Add(new Row(_Id, _IdKey));
                } //---------------------------

                //---------------------------
                public void Add(int _Id, string _IdKey, DateTime _AddDate, DateTime _ModDate)
                {
                    // Used by GetRowsIdList with the dates read from the table.
                    base.Add(new Row(_Id, _IdKey, _AddDate, _ModDate));
                } //---------------------------

            } //===============================================

            //===============================================
            public class Table
            {
                /// <summary>
                /// Which logical table this entry stands for; GetRowsIdList maps it to the database
                /// table name.
                /// </summary>
                public TablesName TableName;
                /// <summary>
                /// Rows selected for sending, refilled by each GetRowsIdList call.
                /// </summary>
                public RowsCollection Rows = new RowsCollection();

                public Table(TablesName _TableName)
                {
                    TableName = _TableName;
                }

                //---------------------------
                public void GetRowsIdList(TablesName _TableName, DateTime _LastSynchroDate)
                {
                    // Delegates with an empty order-by argument.
                    GetRowsIdList(_TableName, _LastSynchroDate, "");
                } //---------------------------

                //---------------------------
                public void GetRowsIdList(TablesName _TableName, DateTime _LastSynchroDate, string _OrderBy)
                {

                    // Cleared first, so calling this again replaces the selection instead of
                    // appending to it.
                    Rows.Clear();


                    string table = "";
                    // Most tables name their date columns Add_Date and Mod_Date; AUTOCOMPLETE
                    // overrides both below.
                    string columnAdd = "Add_Date";
                    string columnMod = "Mod_Date";

                    switch (_TableName)
                    {

                        //-----------------------
                        case TablesName.UserFile:
                            // Each logical name maps to a database table; only
                            // BankAccountingEntry, BankAccountingEntryItem and
                            // BankAccountingEntryAuto use different table names.
                            table = "USERFILE";
                            break;

                        //-----------------------
                        case TablesName.BankAccount:
                            table = "BANKACCOUNT";
                            break;

                        //-----------------------
                        case TablesName.BankItem:
                            table = "BANKITEM";
                            break;

                        //-----------------------
                        case TablesName.BankItemBudget:
                            table = "BANKITEMBUDGET";
                            break;

                        //-----------------------
                        case TablesName.BankOrder:
                            table = "BANKORDER";
                            break;

                        //-----------------------
                        case TablesName.BankSchedule:
                            table = "BANKSCHEDULE";
                            break;

                        //-----------------------
                        case TablesName.BankAccountingEntry:
                            // Entries are stored in BANKOPERATION.
                            table = "BANKOPERATION";
                            break;

                        //-----------------------
                        case TablesName.BankAccountingEntryItem:
                            // Entry items are stored in BANKOPERATIONITEM.
                            table = "BANKOPERATIONITEM";
                            break;

                        //-----------------------
                        case TablesName.BankAccountingEntryAuto:
                            // This table's date columns have no underscore.
                            table = "AUTOCOMPLETE";
                            columnAdd = "AddDate";
                            columnMod = "ModDate";
                            break;

                    }

                    // TablesName.None, or any value without a case, leaves table empty, and Rows
                    // then stays empty with no query run.
                    if (table != "")
                    {
                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        // Selects rows whose modification column is later than the cut-off
                        // according to Date.CompareExpression, oldest additions first, so rows
                        // created earlier are sent first.
                        dbCmd.CommandText = "SELECT [Id], [IdKey], [" + columnAdd + "], [" + columnMod + "] FROM [" + table + "] WHERE " + Date.CompareExpression("[" + columnMod + "]", ">", _LastSynchroDate, true) + " ORDER BY [" + columnAdd + "]";
                        // Runs on the shared connection; the reader is closed below, but an
                        // exception before that point leaves it open.
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are skipped.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // A null IdKey becomes "", and null dates become
                                    // DateTime.MinValue.
                                    string idKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString();
                                    DateTime addDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader[columnAdd], DateTime.MinValue));
                                    DateTime modDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader[columnMod], DateTime.MinValue));

                                    Rows.Add(id, idKey, addDate, modDate);

                                }

                            }

                        }

                        // Closing the reader releases the shared connection for the next command.
                        reader.Close();

                    }

                } //---------------------------

            } //===============================================

            //===============================================
            public class TablesCollection : List<Table>
            {
                public TablesCollection() { }

                //---------------------------
                public void Add(TablesName _TableName)
                {
                    // Adds an empty Table; its rows are loaded afterwards by GetRowsIdList.
                    base.Add(new Table(_TableName));
                } //---------------------------

                //---------------------------
                public void AddRow(TablesName _TableName, int _Id, string _IdKey)
                {
                    // Rows added this way carry DateTime.MinValue for both dates.
                    AddRow(_TableName, _Id, _IdKey, DateTime.MinValue, DateTime.MinValue);
                } //---------------------------

                //---------------------------
                public void AddRow(TablesName _TableName, int _Id, string _IdKey, DateTime _AddDate, DateTime _ModDate)
                {

                    // A table not yet in the collection makes the call do nothing.
                    int tableIndex = TableIndex(_TableName);
                    if (tableIndex != -1)
                    {
                        this[tableIndex].Rows.Add(_Id, _IdKey, _AddDate, _ModDate);
                    }

                } //---------------------------

                //---------------------------
                public int TableIndex(TablesName _TableName)
                {

                    // -1 means the table is not in the collection.
                    int ret = -1;

                    for (int cpt = 0; cpt < Count; cpt++)
                    {
                        // Returns the first match; duplicates after it are never found.
                        if (this[cpt].TableName == _TableName)
                        {
                            ret = cpt;
                            break;
                        }
                    }

                    return ret;

                } //---------------------------

                //---------------------------
                public int RowsCount()
                {

                    // An empty collection yields 0.
                    int ret = 0;

                    if (Count > 0)
                    {
                        foreach (Data.Table item in this)
                        {
                            // Example: tables holding 3, 0 and 5 rows give 8.
                            ret += item.Rows.Count;
                        }
                    }

                    return ret;

                } //---------------------------

            } //===============================================

            //===============================================
            public class Message
            {
                /// <summary>
                /// The message kind, such as OBNETECCLIENT::READY#; it is matched by substring, and
                /// server messages get the OBNETECSERVER:: prefix in sendMessage.
                /// </summary>
                public string Flag;
                /// <summary>
                /// The payload as a JSON string of its own, so it is nested, escaped, inside the
                /// outer JSON; empty for control messages.
                /// </summary>
                public string Json;

                /// <summary>
                /// Used for the shared static instances, whose fields start as null.
                /// </summary>
                public Message() { }
                /// <summary>
                /// A single-argument call resolves to this constructor rather than the one with
                /// optional parameters, and leaves the payload empty.
                /// </summary>
                public Message(string Flag)
                {
                    this.Flag = Flag;
                    this.Json = "";
                }
                /// <summary>
                /// Both arguments default to "", so this form never leaves the fields null.
                /// </summary>
                public Message(string Flag = "", string Json = "")
                {
                    this.Flag = Flag;
                    this.Json = Json;
                }

                //---------------------------
                public void Clear()
                {
                    // Resets both fields to "", which OnOpen relies on since IndexOf on a null
                    // Flag would throw.
                    Flag = "";
                    Json = "";
                } //---------------------------

                //---------------------------
                public string ToString()
                {
                    // Declared without override, so it hides object.ToString: it runs only when
                    // called on a Message-typed reference, as every call here does.
                    return Flag + Json;
                } //---------------------------

                //---------------------------
                public void FromJson(string Value)
                {
                    // Parses into a temporary and copies the fields into this instance, so the
                    // shared object keeps its identity; text that parses to null throws at the
                    // next line.
                    Message value = JsonConvert.DeserializeObject<Message>(Value);
                    this.Flag = value.Flag;
                    this.Json = value.Json;
                } //---------------------------

                //---------------------------
                public string ToJson()
                {
                    // Serializes both fields as they are, flag prefix included.
                    return JsonConvert.SerializeObject(this);
                } //---------------------------

            } //===============================================

            /// <summary>
            /// Logical table names used by TableList and GetRowsIdList; None is 0 and matches no
            /// database table.
            /// </summary>
            public enum TablesName
            {
                None = 0,
                UserFile,
                BankAccount,
                BankItem,
                BankItemBudget,
                BankOrder,
                BankSchedule,
                BankAccountingEntry,
                BankAccountingEntryItem,
                BankAccountingEntryAuto
            }

            //===========================================
            public class Models
            {

                //===========================================
                public class SynchroInfos
                {
                    /// <summary>
                    /// Number of rows the side will send; for this server it is
                    /// TableList.RowsCount.
                    /// </summary>
                    public int RowsCount;
                    /// <summary>
                    /// Identifies a database; the client's value keys its journal entries.
                    /// </summary>
                    public string DataBaseIdKey = "";
                    /// <summary>
                    /// Shown in connection events; for this server it is the machine name.
                    /// </summary>
                    public string Description = "";
                    /// <summary>
                    /// Compared against 0.49 in synchroInit to decide whether the autocomplete
                    /// table is sent.
                    /// </summary>
                    public decimal AppVersion;

                    //-------------------------------------------
                    public SynchroInfos()
                    {
                        return;
                    } //---------------------------

                    //---------------------------
                    public void Clear()
                    {
                        // Resets all four values; called by StartListening for both infos.
                        RowsCount = 0;
                        DataBaseIdKey = "";
                        Description = "";
                        AppVersion = 0;
                    } //---------------------------

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Parses into a temporary and copies the four values into this instance; a
                        // null or empty text throws when the temporary is read.
                        SynchroInfos value = JsonConvert.DeserializeObject<SynchroInfos>(Value);
                        this.RowsCount = value.RowsCount;
                        this.DataBaseIdKey = value.DataBaseIdKey;
                        this.Description = value.Description;
                        this.AppVersion = value.AppVersion;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // Utils.Json.Encode returns an empty string if serialization fails.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class UserFile
                {
                    /// <summary>
                    /// Fields match the JSON exchanged for a USERFILE row; the portable IdKey
                    /// stands in for the local Id.
                    /// </summary>
                    public string IdKey = "";
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    /// <summary>
                    /// MinValue stands for a deleted date that is not set.
                    /// </summary>
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Title = "";
                    public string Password = "";
                    public string Comment = "";
                    /// <summary>
                    /// Not taken from received rows: ProcessMessage keeps the local value on update
                    /// and clears it on insertion.
                    /// </summary>
                    public Boolean AutoOpen = false;

                    public UserFile() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field of the parsed object into this instance; a null
                        // result throws.
                        UserFile value = JsonConvert.DeserializeObject<UserFile>(Value);
                        this.IdKey = value.IdKey;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.Title = value.Title;
                        this.Password = value.Password;
                        this.Comment = value.Comment;
                        this.AutoOpen = value.AutoOpen;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankAccount
                {
                    /// <summary>
                    /// The owning file's IdKey, not its local Id; Find and Update translate it
                    /// through Data.IdKey.
                    /// </summary>
                    public string IdFile = "";
                    public string IdKey = "";
                    /// <summary>
                    /// Defaults are the construction time unless the JSON or a Find call sets them.
                    /// </summary>
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public Boolean Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    /// <summary>
                    /// Stored in the BankTitle column, while Name goes to BankName.
                    /// </summary>
                    public string Title = "";
                    public string Name = "";
                    public string NextCheckNumber = "";
                    public string Comment = "";
                    /// <summary>
                    /// Stored in the EstimatedDate column by Update.
                    /// </summary>
                    public DateTime EstimatedDate = DateTime.Now;
                    /// <summary>
                    /// The four Enable flags default to true; Find reads a missing column value as
                    /// false instead.
                    /// </summary>
                    public Boolean EnableToCheck = true;
                    public Boolean EnableCreditOrder = true;
                    public Boolean EnableDebitOrder = true;
                    public Boolean EnableSchedule = true;

                    public BankAccount() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed account; a null result throws.
                        BankAccount value = JsonConvert.DeserializeObject<BankAccount>(Value);
                        this.IdFile = value.IdFile;
                        this.IdKey = value.IdKey;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.Title = value.Title;
                        this.Name = value.Name;
                        this.NextCheckNumber = value.NextCheckNumber;
                        this.Comment = value.Comment;
                        this.EstimatedDate = value.EstimatedDate;
                        this.EnableToCheck = value.EnableToCheck;
                        this.EnableCreditOrder = value.EnableCreditOrder;
                        this.EnableDebitOrder = value.EnableDebitOrder;
                        this.EnableSchedule = value.EnableSchedule;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankItem
                {
                    /// <summary>
                    /// No defaults here: reference strings start null and dates at
                    /// DateTime.MinValue until set by JSON or Find.
                    /// </summary>
                    public string IdKey;
                    public string IdFile;
                    /// <summary>
                    /// The parent item's IdKey; BankItem.Update maps it to Id_Item, and a Level 0
                    /// item inserted by Add points at itself.
                    /// </summary>
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public Boolean Deleted;
                    public DateTime DeletedDate;
                    /// <summary>
                    /// Find reads a missing value as 1.
                    /// </summary>
                    public int ItemType;
                    public string Title;
                    /// <summary>
                    /// Level 0 triggers the self-reference rule on insertion.
                    /// </summary>
                    public int Level;
                    public int Pos;
                    public Boolean Budget;
                    /// <summary>
                    /// The BankWriting fields are read by Find but are cleared on insertion and not
                    /// among the columns Update writes.
                    /// </summary>
                    public DateTime BankWritingDate;
                    public Boolean BankWritingChecked;
                    public DateTime BankWritingCheckedDate;
                    public string BankWritingTitle;
                    public string BankWritingReference;
                    public string BankWritingType;
                    public Decimal BankWritingAmount;
                    public string BankWritingComment;
                    public string Comment;

                    public BankItem() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed item; a null result throws.
                        BankItem value = JsonConvert.DeserializeObject<BankItem>(Value);
                        this.IdKey = value.IdKey;
                        this.IdFile = value.IdFile;
                        this.IdItem = value.IdItem;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.ItemType = value.ItemType;
                        this.Title = value.Title;
                        this.Level = value.Level;
                        this.Pos = value.Pos;
                        this.Budget = value.Budget;
                        this.BankWritingDate = value.BankWritingDate;
                        this.BankWritingChecked = value.BankWritingChecked;
                        this.BankWritingCheckedDate = value.BankWritingCheckedDate;
                        this.BankWritingTitle = value.BankWritingTitle;
                        this.BankWritingReference = value.BankWritingReference;
                        this.BankWritingType = value.BankWritingType;
                        this.BankWritingAmount = value.BankWritingAmount;
                        this.BankWritingComment = value.BankWritingComment;
                        this.Comment = value.Comment;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankItemBudget
                {
                    /// <summary>
                    /// Budget references, like the other models, travel as IdKey strings.
                    /// </summary>
                    public string IdKey;
                    public string IdFile;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public Boolean Deleted;
                    public DateTime DeletedDate;

                    /// <summary>
                    /// Stored in the YearlyBudget column.
                    /// </summary>
                    public Boolean YearlyBudget;
                    public Decimal YearAmount;
                    /// <summary>
                    /// Written to both the BudgetYear and Year columns by Update; Find reads a
                    /// missing value as -1.
                    /// </summary>
                    public int Year;

                    /// <summary>
                    /// M1 to M12 map to columns of the same names; missing values are read as 0.
                    /// </summary>
                    public Decimal M1;
                    public Decimal M2;
                    public Decimal M3;
                    public Decimal M4;
                    public Decimal M5;
                    public Decimal M6;
                    public Decimal M7;
                    public Decimal M8;
                    public Decimal M9;
                    public Decimal M10;
                    public Decimal M11;
                    public Decimal M12;

                    /// <summary>
                    /// On insertion this column is cleared first and then set to the received
                    /// value.
                    /// </summary>
                    public string Comment;

                    public BankItemBudget() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed budget; a null result throws.
                        BankItemBudget value = JsonConvert.DeserializeObject<BankItemBudget>(Value);
                        this.IdKey = value.IdKey;
                        this.IdFile = value.IdFile;
                        this.IdItem = value.IdItem;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;

                        this.YearlyBudget = value.YearlyBudget;
                        this.YearAmount = value.YearAmount;
                        this.Year = value.Year;

                        this.M1 = value.M1;
                        this.M2 = value.M2;
                        this.M3 = value.M3;
                        this.M4 = value.M4;
                        this.M5 = value.M5;
                        this.M6 = value.M6;
                        this.M7 = value.M7;
                        this.M8 = value.M8;
                        this.M9 = value.M9;
                        this.M10 = value.M10;
                        this.M11 = value.M11;
                        this.M12 = value.M12;

                        this.Comment = value.Comment;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankOrder
                {
                    /// <summary>
                    /// Order references travel as IdKey strings.
                    /// </summary>
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    /// <summary>
                    /// Key of another BANKORDER row; Update also points that row's Id_Order back at
                    /// this one, and Json.Get refuses to encode an order whose reference resolves
                    /// to "unknow".
                    /// </summary>
                    public string IdOrder;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public Boolean Deleted;
                    public DateTime DeletedDate;
                    /// <summary>
                    /// Find reads a missing value as 1, like MonthFrequency and TermDay.
                    /// </summary>
                    public int OrderType;
                    public string Title;
                    public DateTime BeginDate;
                    public DateTime EndDate;
                    public int MonthFrequency;
                    public int TermDay;
                    /// <summary>
                    /// Stored in the OrderReference column; EntryAmount, EntryChecked and EntryType
                    /// map to Amount, OperationChecked and OperationType.
                    /// </summary>
                    public string EntryReference;
                    public Decimal EntryAmount;
                    public Boolean EntryChecked;
                    public string EntryType;
                    public string Comment;

                    public BankOrder() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed order; a null result throws.
                        BankOrder value = JsonConvert.DeserializeObject<BankOrder>(Value);
                        this.IdKey = value.IdKey;
                        this.IdFile = value.IdFile;
                        this.IdBank = value.IdBank;
                        this.IdOrder = value.IdOrder;
                        this.IdItem = value.IdItem;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.OrderType = value.OrderType;
                        this.Title = value.Title;
                        this.BeginDate = value.BeginDate;
                        this.EndDate = value.EndDate;
                        this.MonthFrequency = value.MonthFrequency;
                        this.TermDay = value.TermDay;
                        this.EntryReference = value.EntryReference;
                        this.EntryAmount = value.EntryAmount;
                        this.EntryChecked = value.EntryChecked;
                        this.EntryType = value.EntryType;
                        this.Comment = value.Comment;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankSchedule
                {
                    /// <summary>
                    /// Schedule references travel as IdKey strings.
                    /// </summary>
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public Boolean Deleted;
                    public DateTime DeletedDate;
                    /// <summary>
                    /// Stored in OperationTitle; the Entry fields map to the Operation columns.
                    /// </summary>
                    public string Title;
                    public DateTime EntryDate;
                    public string EntryReference;
                    public Decimal EntryAmount;
                    public Boolean EntryChecked;
                    public string EntryType;
                    public Boolean Automatic;
                    /// <summary>
                    /// Find reads a missing value as 1.
                    /// </summary>
                    public int AlarmDays;
                    public string Comment;

                    public BankSchedule() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed schedule; a null result throws.
                        BankSchedule value = JsonConvert.DeserializeObject<BankSchedule>(Value);
                        this.IdKey = value.IdKey;
                        this.IdFile = value.IdFile;
                        this.IdBank = value.IdBank;
                        this.IdItem = value.IdItem;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.Title = value.Title;
                        this.EntryDate = value.EntryDate;
                        this.EntryReference = value.EntryReference;
                        this.EntryAmount = value.EntryAmount;
                        this.EntryChecked = value.EntryChecked;
                        this.EntryType = value.EntryType;
                        this.Automatic = value.Automatic;
                        this.AlarmDays = value.AlarmDays;
                        this.Comment = value.Comment;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankAccountingEntry
                {
                    /// <summary>
                    /// Entry references travel as IdKey strings and are resolved on update against
                    /// files, accounts, orders and schedules.
                    /// </summary>
                    public string IdFile;
                    public string IdBank;
                    public string IdOrder;
                    public string IdSchedule;
                    public string IdKey;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Title = "";
                    /// <summary>
                    /// Stored in OperationDate; EntryType, Reference and Amount map to
                    /// OperationType, OperationRef and OperationAmount.
                    /// </summary>
                    public DateTime DateOfEntry = DateTime.Now;
                    public string EntryType = "";
                    public string Reference = "";
                    public decimal Amount = 0;
                    public bool Checked = false;
                    public DateTime CheckedDate = DateTime.MinValue;
                    /// <summary>
                    /// Stored in the Balance column.
                    /// </summary>
                    public bool IsBalance = false;
                    public string Comment = "";

                    public BankAccountingEntry() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed entry; a null result throws.
                        BankAccountingEntry value = JsonConvert.DeserializeObject<BankAccountingEntry>(Value);
                        this.IdFile = value.IdFile;
                        this.IdBank = value.IdBank;
                        this.IdOrder = value.IdOrder;
                        this.IdSchedule = value.IdSchedule;
                        this.IdKey = value.IdKey;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.Title = value.Title;
                        this.DateOfEntry = value.DateOfEntry;
                        this.EntryType = value.EntryType;
                        this.Reference = value.Reference;
                        this.Amount = value.Amount;
                        this.Checked = value.Checked;
                        this.CheckedDate = value.CheckedDate;
                        this.IsBalance = value.IsBalance;
                        this.Comment = value.Comment;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankAccountingEntryItem
                {
                    /// <summary>
                    /// Entry item references travel as IdKey strings.
                    /// </summary>
                    public string IdKey;
                    public string IdFile;
                    /// <summary>
                    /// The owning entry's key, stored as Id_Operation after resolving against
                    /// BANKOPERATION.
                    /// </summary>
                    public string IdEntry;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public Boolean Deleted;
                    public DateTime DeletedDate;
                    public Decimal Amount;

                    public BankAccountingEntryItem() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed entry item; a null result throws.
                        BankAccountingEntryItem value = JsonConvert.DeserializeObject<BankAccountingEntryItem>(Value);
                        this.IdKey = value.IdKey;
                        this.IdFile = value.IdFile;
                        this.IdEntry = value.IdEntry;
                        this.IdItem = value.IdItem;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.Amount = value.Amount;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

                //===========================================
                public class BankAccountingEntryAuto
                {
                    /// <summary>
                    /// Stored in the IdFile column of AUTOCOMPLETE after translation to a local Id.
                    /// </summary>
                    public string IdFile;
                    public string IdKey;
                    /// <summary>
                    /// Stored in the column named Item.
                    /// </summary>
                    public string IdItem;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public DateTime DateOfEntry = DateTime.Now;
                    public bool Checked = false;
                    public DateTime CheckedDate = DateTime.MinValue;
                    public string Title = "";
                    public string Reference = "";
                    /// <summary>
                    /// Stored in the column named Type.
                    /// </summary>
                    public string EntryType = "";
                    public decimal Amount = 0;
                    public string Comment = "";
                    /// <summary>
                    /// On insertion this column is cleared first and then set to the received
                    /// value.
                    /// </summary>
                    public string Keyword = "";

                    public BankAccountingEntryAuto() { }

                    //---------------------------
                    public void FromJson(string Value)
                    {
                        // Copies every field from the parsed row; a null result throws.
                        BankAccountingEntryAuto value = JsonConvert.DeserializeObject<BankAccountingEntryAuto>(Value);
                        this.IdFile = value.IdFile;
                        this.IdKey = value.IdKey;
                        this.IdItem = value.IdItem;
                        this.AddDate = value.AddDate;
                        this.ModDate = value.ModDate;
                        this.Deleted = value.Deleted;
                        this.DeletedDate = value.DeletedDate;
                        this.DateOfEntry = value.DateOfEntry;
                        this.Checked = value.Checked;
                        this.CheckedDate = value.CheckedDate;
                        this.Title = value.Title;
                        this.Reference = value.Reference;
                        this.EntryType = value.EntryType;
                        this.Amount = value.Amount;
                        this.Comment = value.Comment;
                        this.Keyword = value.Keyword;
                    } //---------------------------

                    //---------------------------
                    public string ToJson()
                    {
                        // An empty string stands for a failed serialization.
                        return Utils.Json.Encode(this);
                    } //---------------------------

                } //===========================================

            } //===========================================

            //===========================================
            public class Tables
            {

                //-------------------------------------------
                public class UserFile
                {

                    //---------------------------
                    public static Data.Models.UserFile Find(string _IdKey)
                    {

                        // Stays null when no row has the key, which ProcessMessage reads as a new
                        // row to insert.
                        Data.Models.UserFile ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        // The key is bound as a parameter, so it is not embedded in the query
                        // text.
                        dbCmd.CommandText = "SELECT * FROM [USERFILE] WHERE [IdKey] = @IdKey";
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            // If several rows share the key, the last one read wins.
                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // This table names its deletion columns Delete and DeleteDate,
                                    // unlike Deleted and DeletedDate elsewhere; null dates are
                                    // read as the current time.
                                    ret = new Models.UserFile
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Delete"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeleteDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        Password = DataBaseLib.DB.Tools.GetObject(reader["Password"], "").ToString(),
                                        AutoOpen = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["AutoOpen"], false)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection; an exception while
                        // reading skips this call.
                        reader.Close();

                        // A model holding the row's current values, or null.
                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.UserFile _DataRow)
                    {
                        // Inserts a blank record, then fills it through Update with its Id, so
                        // IdKey and Add_Date are written only on insertion; returns the new Id.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("USERFILE");
                        Update(id, _DataRow);
                        return id;
                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.UserFile _DataRow)
                    {
                        // Update by IdKey: -1 tells the shared overload to select the row by key.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.UserFile _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id when one is given, otherwise by IdKey with quotes doubled.
                        QData.Sql.Lines.Add("SELECT * FROM [USERFILE] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written and no error is raised.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: the identity fields are written and the retired
                            // Misc columns cleared; an update by key leaves them as they are.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("Misc01", "");
                                // Misc02 to Misc12 are cleared like Misc01.
                                QData.SetField("Misc02", "");
                                QData.SetField("Misc03", "");
                                QData.SetField("Misc04", "");
                                QData.SetField("Misc05", "");
                                QData.SetField("Misc06", "");
                                QData.SetField("Misc07", "");
                                QData.SetField("Misc08", "");
                                QData.SetField("Misc09", "");
                                QData.SetField("Misc10", "");
                                QData.SetField("Misc11", "");
                                QData.SetField("Misc12", "");
                            }

                            // The sender's modification date is stored as is, so the copy keeps
                            // the date of the last real change and compares equal on the next
                            // exchange.
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Delete", _DataRow.Deleted);
                            QData.SetField("DeleteDate", _DataRow.DeletedDate);
                            // Title, password, AutoOpen and comment are written as received;
                            // ProcessMessage has already adjusted AutoOpen.
                            QData.SetField("Title", _DataRow.Title);
                            QData.SetField("Password", _DataRow.Password);
                            QData.SetField("AutoOpen", _DataRow.AutoOpen);
                            QData.SetField("Comment", _DataRow.Comment);
                            // Post writes the record; Close follows whether or not a record was
                            // found.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.UserFile FromString(string value)
                        {

                            // Null is returned for JSON that fails to parse; the error goes only
                            // to the debug trace.
                            Data.Models.UserFile ret = null;

                            try
                            {
                                // JSON for the text null also yields null without an exception.
                                ret = JsonConvert.DeserializeObject<Data.Models.UserFile>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|UserFile.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key, since Encode maps a null model
                            // to an empty string.
                            return Utils.Json.Encode(Data.Tables.UserFile.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankAccount
                {

                    //---------------------------
                    public static Data.Models.BankAccount Find(string _IdKey)
                    {

                        // Same lookup pattern as UserFile.Find against BANKACCOUNT.
                        Data.Models.BankAccount ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKACCOUNT] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // The file reference is turned into an IdKey; a missing
                                    // Id_File value becomes -1 and then "". BankTitle and BankName
                                    // map to Title and Name.
                                    ret = new Models.BankAccount
                                    {
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["BankTitle"], "").ToString(),
                                        Name = DataBaseLib.DB.Tools.GetObject(reader["BankName"], "").ToString(),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                        EstimatedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["EstimatedDate"], DateTime.Now)),
                                        EnableToCheck = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableToCheck"], false)),
                                        EnableCreditOrder = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableCreditOrder"], false)),
                                        EnableDebitOrder = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableDebitOrder"], false)),
                                        EnableSchedule = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableSchedule"], false))
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankAccount _DataRow)
                    {
                        // Blank record first, then Update with its Id, which also seeds the
                        // retired columns.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankAccount _DataRow)
                    {
                        // -1 selects the row by IdKey in the overload below.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankAccount _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKACCOUNT] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields are written and retired columns
                            // seeded with defaults.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("Img", null);
                                // NextCheckNumber, EstimatedDate and the Enable flags seeded here
                                // are overwritten a few lines below by the received values; the
                                // other seeded columns keep these defaults.
                                QData.SetField("NextCheckNumber", "0000000");
                                // Thirty days from now, replaced further down by the received
                                // EstimatedDate.
                                QData.SetField("EstimatedDate", DateTime.Now.AddDays(30));
                                QData.SetField("EnableToCheck", true);
                                QData.SetField("EnableCreditOrder", true);
                                QData.SetField("EnableDebitOrder", true);
                                QData.SetField("EnableSchedule", true);
                                QData.SetField("Pos", 0);
                                // The current calendar year goes into the retired Year column.
                                QData.SetField("Year", DateTime.Now.Year);
                                QData.SetField("BankAddress", "");
                                QData.SetField("BankCode", "");
                                QData.SetField("BankDesk", "");
                                QData.SetField("BankAccountNo", "");
                                QData.SetField("BankRIB", "");
                                QData.SetField("BankBIC", "");
                                QData.SetField("BankIBANCountryCode", "");
                                QData.SetField("HolderName", "");
                                QData.SetField("HolderAddress", "");
                                QData.SetField("OpenDate", DateTime.Now);
                                QData.SetField("Misc01", "");
                                QData.SetField("Misc02", "");
                                QData.SetField("Misc03", "");
                                QData.SetField("Misc04", "");
                                QData.SetField("Misc05", "");
                                QData.SetField("Misc06", "");
                                QData.SetField("Misc07", "");
                                QData.SetField("Misc08", "");
                                QData.SetField("Misc09", "");
                                QData.SetField("Misc10", "");
                                QData.SetField("Misc11", "");
                                QData.SetField("Misc12", "");
                            }

                            // A file key not found locally is stored as -1.
                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            QData.SetField("BankTitle", _DataRow.Title);
                            QData.SetField("BankName", _DataRow.Name);
                            // Received fields overwrite both new and existing rows.
                            QData.SetField("NextCheckNumber", _DataRow.NextCheckNumber);
                            QData.SetField("Comment", _DataRow.Comment);
                            QData.SetField("EstimatedDate", _DataRow.EstimatedDate);
                            QData.SetField("EnableToCheck", _DataRow.EnableToCheck);
                            QData.SetField("EnableCreditOrder", _DataRow.EnableCreditOrder);
                            QData.SetField("EnableDebitOrder", _DataRow.EnableDebitOrder);
                            QData.SetField("EnableSchedule", _DataRow.EnableSchedule);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankAccount FromString(string value)
                        {

                            // Null for JSON that fails to parse, with the error sent to the debug
                            // trace.
                            Data.Models.BankAccount ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankAccount>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankAccount.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankAccount.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankItem
                {

                    //---------------------------
                    public static Data.Models.BankItem Find(string _IdKey)
                    {

                        // Same lookup pattern against BANKITEM.
                        Data.Models.BankItem ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKITEM] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // File and parent references become IdKey values; a missing
                                    // Id_Item becomes -1 and then "". Missing numbers default to
                                    // ItemType 1, Level 0 and Pos 0.
                                    ret = new Models.BankItem
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdItem = IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        ItemType = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["ItemType"], 1)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        Level = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Level"], 0)),
                                        Pos = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Pos"], 0)),
                                        Budget = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Budget"], false)),
                                        BankWritingDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BankWritingDate"], DateTime.Now)),
                                        BankWritingChecked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["BankWritingChecked"], false)),
                                        BankWritingCheckedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BankWritingCheckedDate"], DateTime.Now)),
                                        BankWritingTitle = DataBaseLib.DB.Tools.GetObject(reader["BankWritingTitle"], "").ToString(),
                                        BankWritingReference = DataBaseLib.DB.Tools.GetObject(reader["BankWritingReference"], "").ToString(),
                                        BankWritingType = DataBaseLib.DB.Tools.GetObject(reader["BankWritingType"], "").ToString(),
                                        BankWritingAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["BankWritingAmount"], 0)),
                                        BankWritingComment = DataBaseLib.DB.Tools.GetObject(reader["BankWritingComment"], "").ToString(),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankItem _DataRow)
                    {
                        // Blank record first, then Update with its Id, where the Level 0 rule can
                        // apply.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankItem _DataRow)
                    {
                        // -1 selects by IdKey, so the Level 0 self-reference rule does not apply.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankItem _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKITEM] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // The parent is resolved before the insertion branch, which may
                            // replace it.
                            int _IdItem = IdKey.ToIdItem(_DataRow.IdItem);

                            // Only on insertion: identity fields, cleared BankWriting columns and
                            // the self-reference rule.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("BankWritingDate", null);
                                // These columns are cleared on insertion and are not among the
                                // fields written below.
                                QData.SetField("BankWritingChecked", false);
                                QData.SetField("BankWritingCheckedDate", null);
                                QData.SetField("BankWritingTitle", "");
                                QData.SetField("BankWritingReference", "");
                                QData.SetField("BankWritingType", "");
                                QData.SetField("BankWritingAmount", 0);
                                QData.SetField("BankWritingComment", "");

                                // A top-level item points at itself. Example: a Level 0 item
                                // inserted with Id 57 is stored with Id_Item 57 whatever parent
                                // key it carried.
                                if (_DataRow.Level == 0)
                                {
                                    _IdItem = _Id;
                                }
                            }


                            // A file key not found locally is stored as -1.
                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            // Either the resolved parent Id, the item's own Id for a new Level 0
                            // item, or -1 when the parent key is unknown locally.
                            QData.SetField("Id_Item", _IdItem);
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            QData.SetField("ItemType", _DataRow.ItemType);
                            QData.SetField("Title", _DataRow.Title);
                            QData.SetField("Level", _DataRow.Level);
                            QData.SetField("Pos", _DataRow.Pos);
                            QData.SetField("Budget", _DataRow.Budget);
                            QData.SetField("Comment", _DataRow.Comment);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankItem FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankItem ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankItem>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankItem.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankItem.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankItemBudget
                {

                    //---------------------------
                    public static Data.Models.BankItemBudget Find(string _IdKey)
                    {

                        // Same lookup pattern against BANKITEMBUDGET.
                        Data.Models.BankItemBudget ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKITEMBUDGET] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // File and item references become IdKey values; missing
                                    // amounts read as 0 and a missing Year as -1.
                                    ret = new Models.BankItemBudget
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdItem = IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),

                                        YearlyBudget = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["YearlyBudget"], false)),
                                        YearAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["YearAmount"], 0)),
                                        Year = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Year"], -1)),

                                        M1 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M1"], 0)),
                                        M2 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M2"], 0)),
                                        M3 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M3"], 0)),
                                        M4 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M4"], 0)),
                                        M5 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M5"], 0)),
                                        M6 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M6"], 0)),
                                        M7 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M7"], 0)),
                                        M8 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M8"], 0)),
                                        M9 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M9"], 0)),
                                        M10 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M10"], 0)),
                                        M11 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M11"], 0)),
                                        M12 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M12"], 0)),

                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankItemBudget _DataRow)
                    {
                        // Blank record first, then Update with its Id.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEMBUDGET");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankItemBudget _DataRow)
                    {
                        // -1 selects by IdKey.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankItemBudget _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKITEMBUDGET] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields and cleared retired columns.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("BudgetValue", 0);
                                // Cleared here and then written again further down with the
                                // received comment.
                                QData.SetField("Comment", "");
                            }

                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            // An item key not found locally is stored as -1.
                            QData.SetField("Id_Item", IdKey.ToIdItem(_DataRow.IdItem));
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            // The same Year value goes to both BudgetYear and Year.
                            QData.SetField("BudgetYear", _DataRow.Year);

                            QData.SetField("YearlyBudget", _DataRow.YearlyBudget);
                            QData.SetField("YearAmount", _DataRow.YearAmount);
                            QData.SetField("Year", _DataRow.Year);

                            // Monthly columns are written one to one from M1 to M12.
                            QData.SetField("M1", _DataRow.M1);
                            QData.SetField("M2", _DataRow.M2);
                            QData.SetField("M3", _DataRow.M3);
                            QData.SetField("M4", _DataRow.M4);
                            QData.SetField("M5", _DataRow.M5);
                            QData.SetField("M6", _DataRow.M6);
                            QData.SetField("M7", _DataRow.M7);
                            QData.SetField("M8", _DataRow.M8);
                            QData.SetField("M9", _DataRow.M9);
                            QData.SetField("M10", _DataRow.M10);
                            QData.SetField("M11", _DataRow.M11);
                            QData.SetField("M12", _DataRow.M12);

                            QData.SetField("Comment", _DataRow.Comment);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankItemBudget FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankItemBudget ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankItemBudget>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankItemBudget.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankItemBudget.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankOrder
                {

                    //---------------------------
                    public static Data.Models.BankOrder Find(string _IdKey)
                    {

                        // Same lookup pattern against BANKORDER.
                        Data.Models.BankOrder ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKORDER] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // All four references become IdKey values; a missing Id_Order
                                    // reads as -1, which becomes "", while an Id with no row
                                    // becomes "unknow".
                                    ret = new Models.BankOrder
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        IdOrder = IdKey.FromIdOrder(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Order"], -1))),
                                        IdItem = IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        OrderType = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["OrderType"], 1)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        BeginDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BeginDate"], DateTime.Now)),
                                        EndDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["EndDate"], DateTime.Now)),
                                        MonthFrequency = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["MonthFrequency"], 1)),
                                        TermDay = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["TermDay"], 1)),
                                        EntryReference = DataBaseLib.DB.Tools.GetObject(reader["OrderReference"], "").ToString(),
                                        EntryAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["Amount"], 0)),
                                        EntryChecked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationChecked"], false)),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankOrder _DataRow)
                    {
                        // Blank record first, then Update with its Id, including the
                        // back-reference step.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKORDER");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankOrder _DataRow)
                    {
                        // -1 selects by IdKey.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankOrder _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKORDER] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written and no back-reference is set.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields and cleared Misc columns.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("Misc01", "");
                                QData.SetField("Misc02", "");
                                QData.SetField("Misc03", "");
                                QData.SetField("Misc04", "");
                                QData.SetField("Misc05", "");
                                QData.SetField("Misc06", "");
                                QData.SetField("Misc07", "");
                                QData.SetField("Misc08", "");
                                QData.SetField("Misc09", "");
                                QData.SetField("Misc10", "");
                                QData.SetField("Misc11", "");
                                QData.SetField("Misc12", "");
                            }

                            // Each reference key not found locally is stored as -1.
                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            QData.SetField("Id_Bank", IdKey.ToIdBank(_DataRow.IdBank));
                            QData.SetField("Id_Order", IdKey.ToIdOrder(_DataRow.IdOrder));
                            QData.SetField("Id_Item", IdKey.ToIdItem(_DataRow.IdItem));
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            QData.SetField("OrderType", _DataRow.OrderType);
                            QData.SetField("Title", _DataRow.Title);
                            QData.SetField("BeginDate", _DataRow.BeginDate);
                            QData.SetField("EndDate", _DataRow.EndDate);
                            QData.SetField("MonthFrequency", _DataRow.MonthFrequency);
                            QData.SetField("TermDay", _DataRow.TermDay);
                            // EntryReference, EntryAmount, EntryChecked and EntryType go to
                            // OrderReference, Amount, OperationChecked and OperationType.
                            QData.SetField("OrderReference", _DataRow.EntryReference);
                            QData.SetField("Amount", _DataRow.EntryAmount);
                            QData.SetField("OperationChecked", _DataRow.EntryChecked);
                            QData.SetField("OperationType", _DataRow.EntryType);
                            QData.SetField("Comment", _DataRow.Comment);
                            // Post must come first so the Id and the resolved Id_Order can be read
                            // back from the record.
                            QData.Post();

                            // -- compatibilité par rapport à version antérieur à la 3.1 -- //
                            int _Id2 = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(QData.GetField("Id"), -1));
                            // Reads this row's Id and stored order reference, then points the
                            // referenced order's Id_Order at this row. Example: row 40 referencing
                            // order 12 sets order 12's Id_Order to 40; with no reference (-1)
                            // nothing changes.
                            int _IdOrder = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(QData.GetField("Id_Order"), -1));
                            if (_IdOrder != -1)
                            {
                                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [BANKORDER] SET [Id_Order]=" + _Id2 + " WHERE [Id]=" + _IdOrder);
                            }

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankOrder FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankOrder ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankOrder>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankOrder.Json.FromString: " + ex.Message);
                            }

                            return ret;
                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {

                            // "" is returned both when the order reference is dangling and when
                            // encoding fails.
                            string ret = "";
                            Data.Models.BankOrder value = Data.Tables.BankOrder.Find(_IdKey);
                            // An order whose Id_Order points at a missing row is not encoded; an
                            // absent reference, "", is.
                            if (value.IdOrder != "unknow")
                            {
                                ret = Utils.Json.Encode(value);
                            }

                            return ret;

                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankSchedule
                {

                    //---------------------------
                    public static Data.Models.BankSchedule Find(string _IdKey)
                    {

                        // Same lookup pattern against BANKSCHEDULE.
                        Data.Models.BankSchedule ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKSCHEDULE] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // Operation columns map to Title and the Entry fields; a
                                    // missing AlarmDays reads as 1.
                                    ret = new Models.BankSchedule
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        IdItem = IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["OperationTitle"], "").ToString(),
                                        EntryDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationDate"], DateTime.Now)),
                                        EntryReference = DataBaseLib.DB.Tools.GetObject(reader["OperationRef"], "").ToString(),
                                        EntryAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["OperationAmount"], 0)),
                                        EntryChecked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationChecked"], false)),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        Automatic = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Automatic"], false)),
                                        AlarmDays = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["AlarmDays"], 1)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankSchedule _DataRow)
                    {
                        // Blank record first, then Update with its Id.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKSCHEDULE");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankSchedule _DataRow)
                    {
                        // -1 selects by IdKey.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankSchedule _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKSCHEDULE] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields and cleared retired columns,
                            // Completed included.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("Completed", false);
                                QData.SetField("Misc01", "");
                                QData.SetField("Misc02", "");
                                QData.SetField("Misc03", "");
                                QData.SetField("Misc04", "");
                                QData.SetField("Misc05", "");
                                QData.SetField("Misc06", "");
                                QData.SetField("Misc07", "");
                                QData.SetField("Misc08", "");
                                QData.SetField("Misc09", "");
                                QData.SetField("Misc10", "");
                                QData.SetField("Misc11", "");
                                QData.SetField("Misc12", "");
                            }

                            // Each reference key not found locally is stored as -1.
                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            QData.SetField("Id_Bank", IdKey.ToIdBank(_DataRow.IdBank));
                            QData.SetField("Id_Item", IdKey.ToIdItem(_DataRow.IdItem));
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            // Title and the Entry fields go to the Operation columns.
                            QData.SetField("OperationTitle", _DataRow.Title);
                            QData.SetField("OperationDate", _DataRow.EntryDate);
                            QData.SetField("OperationRef", _DataRow.EntryReference);
                            QData.SetField("OperationAmount", _DataRow.EntryAmount);
                            QData.SetField("OperationChecked", _DataRow.EntryChecked);
                            QData.SetField("OperationType", _DataRow.EntryType);
                            QData.SetField("Automatic", _DataRow.Automatic);
                            QData.SetField("AlarmDays", _DataRow.AlarmDays);
                            QData.SetField("Comment", _DataRow.Comment);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankSchedule FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankSchedule ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankSchedule>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankSchedule.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankSchedule.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankAccountingEntry
                {

                    //---------------------------
                    public static Data.Models.BankAccountingEntry Find(string _IdKey)
                    {

                        // Same lookup pattern against BANKOPERATION.
                        Data.Models.BankAccountingEntry ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKOPERATION] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // File, account, order and schedule references become IdKey
                                    // values; Operation columns map to the entry fields and
                                    // Balance to IsBalance.
                                    ret = new Models.BankAccountingEntry
                                    {
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        IdOrder = IdKey.FromIdOrder(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Order"], -1))),
                                        IdSchedule = IdKey.FromIdSchedule(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Schedule"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["OperationTitle"], "").ToString(),
                                        DateOfEntry = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationDate"], DateTime.Now)),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        Reference = DataBaseLib.DB.Tools.GetObject(reader["OperationRef"], "").ToString(),
                                        Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["OperationAmount"], 0)),
                                        Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Checked"], false)),
                                        CheckedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["CheckedDate"], DateTime.Now)),
                                        IsBalance = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Balance"], false)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankAccountingEntry _DataRow)
                    {
                        // Blank record first, then Update with its Id.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATION");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankAccountingEntry _DataRow)
                    {
                        // -1 selects by IdKey.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankAccountingEntry _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKOPERATION] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields and cleared retired columns.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("Comment", "");
                                // Misc columns are cleared; the comment cleared just before is
                                // written again below.
                                QData.SetField("Misc01", "");
                                QData.SetField("Misc02", "");
                                QData.SetField("Misc03", "");
                                QData.SetField("Misc04", "");
                                QData.SetField("Misc05", "");
                                QData.SetField("Misc06", "");
                                QData.SetField("Misc07", "");
                                QData.SetField("Misc08", "");
                                QData.SetField("Misc09", "");
                                QData.SetField("Misc10", "");
                                QData.SetField("Misc11", "");
                                QData.SetField("Misc12", "");
                            }

                            // Each reference key not found locally is stored as -1.
                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            QData.SetField("Id_Bank", IdKey.ToIdBank(_DataRow.IdBank));
                            QData.SetField("Id_Order", IdKey.ToIdOrder(_DataRow.IdOrder));
                            QData.SetField("Id_Schedule", IdKey.ToIdSchedule(_DataRow.IdSchedule));
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            // Entry fields go to the Operation columns, IsBalance to Balance.
                            QData.SetField("OperationTitle", _DataRow.Title);
                            QData.SetField("OperationDate", _DataRow.DateOfEntry);
                            QData.SetField("OperationType", _DataRow.EntryType);
                            QData.SetField("OperationRef", _DataRow.Reference);
                            QData.SetField("OperationAmount", _DataRow.Amount);
                            QData.SetField("Checked", _DataRow.Checked);
                            QData.SetField("CheckedDate", _DataRow.CheckedDate);
                            QData.SetField("Balance", _DataRow.IsBalance);
                            QData.SetField("Comment", _DataRow.Comment);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankAccountingEntry FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankAccountingEntry ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankAccountingEntry>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankAccountingEntry.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankAccountingEntry.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankAccountingEntryItem
                {

                    //---------------------------
                    public static Data.Models.BankAccountingEntryItem Find(string _IdKey)
                    {

                        // Same lookup pattern against BANKOPERATIONITEM.
                        Data.Models.BankAccountingEntryItem ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [BANKOPERATIONITEM] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // Id_Operation becomes IdEntry through the BANKOPERATION
                                    // lookup.
                                    ret = new Models.BankAccountingEntryItem
                                    {
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdEntry = IdKey.FromIdOperation(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Operation"], -1))),
                                        IdItem = IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["Amount"], 0)),
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankAccountingEntryItem _DataRow)
                    {
                        // Blank record first, then Update with its Id.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATIONITEM");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankAccountingEntryItem _DataRow)
                    {
                        // -1 selects by IdKey.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankAccountingEntryItem _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [BANKOPERATIONITEM] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields; this table clears no retired
                            // columns.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("Add_Date", _DataRow.AddDate);
                            }

                            QData.SetField("Id_File", IdKey.ToIdFile(_DataRow.IdFile));
                            // An entry key not found locally is stored as -1.
                            QData.SetField("Id_Operation", IdKey.ToIdOperation(_DataRow.IdEntry));
                            QData.SetField("Id_Item", IdKey.ToIdItem(_DataRow.IdItem));
                            QData.SetField("Mod_Date", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            QData.SetField("Amount", _DataRow.Amount);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankAccountingEntryItem FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankAccountingEntryItem ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankAccountingEntryItem>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankAccountingEntryItem.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankAccountingEntryItem.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

                //-------------------------------------------
                public class BankAccountingEntryAuto
                {

                    //---------------------------
                    public static Data.Models.BankAccountingEntryAuto Find(string _IdKey)
                    {

                        // Same lookup pattern against AUTOCOMPLETE.
                        Data.Models.BankAccountingEntryAuto ret = null;

                        SQLiteCommand dbCmd = new SQLiteCommand();
                        dbCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                        dbCmd.CommandText = "SELECT * FROM [AUTOCOMPLETE] WHERE [IdKey] = @IdKey";
                        // The key is bound as a parameter.
                        dbCmd.Parameters.AddWithValue("@IdKey", _IdKey);
                        SQLiteDataReader reader = dbCmd.ExecuteReader();

                        if (reader.HasRows)
                        {

                            while (reader.Read())
                            {

                                int id = -1;

                                // Rows with a null Id are ignored; with duplicate keys the last
                                // row read wins.
                                if (reader["Id"] != DBNull.Value)
                                {

                                    id = Convert.ToInt32(reader["Id"]);

                                    // This table's columns are IdFile, Item, AddDate, ModDate and
                                    // Type, without underscores.
                                    ret = new Models.BankAccountingEntryAuto
                                    {
                                        IdFile = IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["IdFile"], -1))),
                                        IdItem = IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Item"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["AddDate"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["ModDate"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        DateOfEntry = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DateOfEntry"], DateTime.Now)),
                                        Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Checked"], false)),
                                        CheckedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["CheckedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        Reference = DataBaseLib.DB.Tools.GetObject(reader["Reference"], "").ToString(),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["Type"], "").ToString(),
                                        Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["Amount"], 0)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                        Keyword = DataBaseLib.DB.Tools.GetObject(reader["Keyword"], "").ToString()
                                    };

                                }

                            }

                        }

                        // Closing the reader frees the shared connection.
                        reader.Close();

                        return ret;

                    } //---------------------------

                    //---------------------------
                    public static int Add(Data.Models.BankAccountingEntryAuto _DataRow)
                    {
                        // Blank record first, then Update with its Id.
                        int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("AUTOCOMPLETE");
                        Update(id, _DataRow);
                        return id;

                    } //---------------------------

                    //---------------------------
                    public static void Update(Data.Models.BankAccountingEntryAuto _DataRow)
                    {
                        // -1 selects by IdKey.
                        Update(-1, _DataRow);
                    } //---------------------------

                    //---------------------------
                    public static void Update(int _Id, Data.Models.BankAccountingEntryAuto _DataRow)
                    {
                        QueryDataSet QData = new QueryDataSet();
                        // Selects by Id or by IdKey with doubled quotes.
                        QData.Sql.Lines.Add("SELECT * FROM [AUTOCOMPLETE] WHERE " + (_Id != -1 ? "[Id]=" + _Id : "[IdKey]='" + (_DataRow.IdKey ?? "").Replace("'", "''") + "'"));
                        QData.Open();
                        // No matching row means nothing is written.
                        if (QData.RecordCount() > 0)
                        {

                            // Only on insertion: identity fields, using the AddDate column name of
                            // this table.
                            if (_Id != -1)
                            {
                                QData.SetField("IdKey", _DataRow.IdKey);
                                QData.SetField("AddDate", _DataRow.AddDate);

                                // champs abandonnés en 2023 (compatibilité avec les anciennes versions)
                                QData.SetField("Comment", "");
                                // Comment and Keyword are cleared here and written again below
                                // with the received values.
                                QData.SetField("Keyword", "");
                            }

                            // Reference keys not found locally are stored as -1.
                            QData.SetField("IdFile", IdKey.ToIdFile(_DataRow.IdFile));
                            QData.SetField("Item", IdKey.ToIdItem(_DataRow.IdItem));
                            QData.SetField("ModDate", _DataRow.ModDate);
                            QData.SetField("Deleted", _DataRow.Deleted);
                            QData.SetField("DeletedDate", _DataRow.DeletedDate);
                            QData.SetField("DateOfEntry", _DataRow.DateOfEntry);
                            QData.SetField("Checked", _DataRow.Checked);
                            QData.SetField("CheckedDate", _DataRow.CheckedDate);
                            QData.SetField("Title", _DataRow.Title);
                            QData.SetField("Reference", _DataRow.Reference);
                            QData.SetField("Type", _DataRow.EntryType);
                            QData.SetField("Amount", _DataRow.Amount);
                            QData.SetField("Comment", _DataRow.Comment);
                            QData.SetField("Keyword", _DataRow.Keyword);
                            // Post writes the record.
                            QData.Post();

                        }

                        QData.Close();
                    } //---------------------------

                    //===========================================
                    public class Json
                    {

                        //---------------------------
                        public static Data.Models.BankAccountingEntryAuto FromString(string value)
                        {

                            // Null for JSON that fails to parse.
                            Data.Models.BankAccountingEntryAuto ret = null;

                            try
                            {
                                ret = JsonConvert.DeserializeObject<Data.Models.BankAccountingEntryAuto>(value);
                            }
                            catch (Exception ex)
                            {
                                Misc.MyDebug("ERROR|BankAccountingEntryAuto.Json.FromString: " + ex.Message);
                            }

                            return ret;

                        } //---------------------------

                        //---------------------------
                        public static string Get(string _IdKey)
                        {
                            // Returns "" when no row has the key.
                            return Utils.Json.Encode(Data.Tables.BankAccountingEntryAuto.Find(_IdKey));
                        } //---------------------------

                    } //===========================================

                } //-------------------------------------------

            } //===========================================

        } //===========================================

        //-----------------------
        public class Utils
        {

            //---------------------------
            public static void Backup()
            {

                // Backups go into a Synchronization folder under the data backup path, created if
                // missing.
                string backup = DataBaseLib.Location.DataBackupPath() + "Synchronization\\";
                CommonLib.Directories.CreateIfNotExist(backup);
                // The file name is the software name with accents replaced, upper-cased and spaces
                // turned into underscores. Example: "My App" gives MY_APP_BACKUP_SYNCHRO.bkp.
                backup = backup + CommonLib.Strings.AccentReplace(SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_SYNCHRO.bkp";

                // The backup is made only while this file does not exist, so later calls leave the
                // first backup untouched.
                if (!System.IO.File.Exists(backup))
                {
                    // The user is told, in French, where the backup will be stored, and must close
                    // the box before the backup starts.
                    MessageBox.Show("Une sauvegarde de votre base de données sera effectué avant d'exécuter la première synchronisation. Ce fichier de sauvegarde sera situé dans le réperoire :\r\n\r\n" + backup, "Information importante", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DataBaseLib.Backup.BackupExe(backup, false, false);
                }

            } //---------------------------

            //===========================================
            public class Json
            {

                //---------------------------
                public static string Encode(Object Data)
                {

                    // "" is returned on failure or for a null input.
                    string ret = "";

                    try
                    {
                        // Serializing null produces the text null, which the test below maps to
                        // "", so a missing row encodes as an empty payload.
                        Object Output = JsonConvert.SerializeObject(Data);
                        if (Output != null && Output != DBNull.Value && Output.ToString() != "null")
                        {
                            ret = Output.ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors go only to the debug trace; the caller just sees "".
                        Misc.MyDebug("ERROR|UTILS.JSON.ENCODE: " + ex.Message);
                    }

                    return ret;

                } //---------------------------

            } //===========================================

        } //-----------------------

        //===========================================
        public class Log
        {
            /// <summary>
            /// Path of the log file, set by Init.
            /// </summary>
            private static string FileName = "";

            /// <summary>
            /// Created on first use by Add or Error.
            /// </summary>
            private static CommonLib.Files.Log LogFile;

            //---------------------------
            public static void Init()
            {
                // The log lives in the application data folder under the fixed name
                // synchronization.log.
                FileName = AppLib.Path.Data() + "synchronization.log";
                LogFile = new CommonLib.Files.Log(FileName);
            } //---------------------------

            //---------------------------
            public static void Add(string _Value)
            {
                // Lazy creation, so logging works without an explicit Init call.
                if (LogFile == null) { Init(); }
                // Each line starts with the local date and time in brackets.
                LogFile.Add("[" + DateTime.Now.ToString() + "]  " + _Value);
            } //---------------------------

            //---------------------------
            public static void Error(string _Value)
            {
                if (LogFile == null) { Init(); }
                // Errors share the file with normal entries and are marked by the ERROR => prefix.
                LogFile.Add("[" + DateTime.Now.ToString() + "]  ERROR => " + _Value);
            } //---------------------------
        } //===========================================

    }
}
