/*
 * Windows form that runs a WebSocket server so a mobile device can sync with the desktop database,
 * and mirrors that sync on screen. On load it creates the server, subscribes to the static
 * WebSocketThread events and builds a QR code from the host's IPv4 addresses and the configured
 * port. It then shows the code and starts listening. Each event arrives on a server thread, and
 * its Set method re-invokes itself on the UI thread before touching controls. A connect switches
 * to the progress page, progress and direction events drive the arc and the animation, and a
 * disconnect stops the server, may show a message and closes the form. On closing, the form stops
 * listening and removes its handlers from the static events.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Ctrls;
using static ObneTec.Synchronization;
using static ObneTec.Synchronization.Server;
using static ObneTec.Synchronization.Server.ThreadEvent;
using WebSocketSharp;
using QRCoder;
using FontAwesome.Sharp;
using AppLib;
using PageTab = SmartTabsControls.PageTab;
using ArcProgress = MiscCtrl.ArcProgress;

namespace ObneTec
{
    public partial class DataSynchronization : Form
    {
        public DataSynchronization()
        {
            InitializeComponent();
            // Page 0 is the QR page because qrcode is added to PagesTabs before synchro, so the
            // form always opens on the code to scan.
            TabsPanelsCtrl.PageIndex = 0;
            // hide tabs
            TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.NoTabs;
        }

        /// <summary>
        /// Each delegate lets the matching Set method pass itself to Control.Invoke when it is
        /// called from a server thread.
        /// </summary>
        private delegate void SetConnectionCallback(ConnectionEventArgs e);
        private delegate void SetDisConnectCallback(ConnectionEventArgs e);
        private delegate void SetProgessCallback(ProgressEventArgs e);
        private delegate void SetDirectionCallback(DirectionEventArgs e);
        private delegate void SetSendDataCallback(DataEventArgs e);
        private delegate void SetReceiveDataCallback(DataEventArgs e);

        private DateTime StartTime_ = DateTime.Now;
        private TimeSpan Chrono = (DateTime.Now - DateTime.Now);
        /// <summary>
        /// Seconds counted by Timer_TimeOut_Tick; SetConnection and SetProgess reset it to 0, so it
        /// measures time since the last connect or progress event.
        /// </summary>
        private int SecondTimeOut = 0;
        private string ServerDesc = "";
        private string ClientDesc = "";
        /// <summary>
        /// Upper bound for SecondTimeOut; the value -1 makes the tick handler skip counting, and
        /// SetConnection sets it.
        /// </summary>
        private int MaxTimeOut = 40;
        /// <summary>
        /// Flipped on every send event; because it starts true, the first send highlights the
        /// mobile icon and the second the desktop icon.
        /// </summary>
        private bool ClientServer = true;

        /// <summary>
        /// Last direction applied to HorizontalShapeAnim; it starts at the default value of
        /// Directions.
        /// </summary>
        private Directions SynchroDirection;
        /// <summary>
        /// Created in ServerInit and used by StartServer, StopServer, SetDisConnect and the closing
        /// handler.
        /// </summary>
        private WebSocketThread webSocketServer;
        // ****************************************************************************************

        /// <summary>
        /// Init form
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            // Initialize the arcprogress value
            ArcProgress.Value = 0;

            // Both methods have empty bodies.
            ControlsState();
            ControlsSize();

            // Log is initialised before ServerInit and GetIpAddressQRCode, which write to it.
            Log.Init();

            ServerInit();

            // Payload is "OBNETEC" followed by "#address:port" for each IPv4 address; a host with
            // two IPv4 addresses gives two such segments.
            string QRContent = GetIpAddressQRCode();
            QRCodeGenerator qrGenerator  = new QRCodeGenerator();
            // ECC level Q lets the QR code still be read with about a quarter of its modules
            // damaged.
            QRCode qrCode = new QRCode(qrGenerator.CreateQrCode(QRContent, QRCodeGenerator.ECCLevel.Q));
            Image img = qrCode.GetGraphic(20);
            // 50 pixels per module; pictureBox1 uses StretchImage, so the bitmap is scaled down to
            // its 200 by 200 box.
            pictureBox1.Image = qrCode.GetGraphic(50);

            // Listening starts only after the handlers are subscribed in ServerInit, so events
            // raised by the first connection reach this form.
            StartServer();
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The events are static, so the handlers must be removed here or later server events
            // would still call into this closed form.
            webSocketServer.StopListening();
            WebSocketThread.ConnectionEvent -= OnConnect;
            WebSocketThread.DisConnectionEvent -= OnDisConnect;
            WebSocketThread.ProgressEvent -= OnProgess;
            WebSocketThread.DirectionEvent -= OnDirection;
            WebSocketThread.SendDataEvent -= OnSendData;
            WebSocketThread.ReceiveDataEvent -= OnReceiveData;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            // Focusing the sender first moves focus away from any control being edited before the
            // result is set.
            DialogResult = DialogResult.OK;
        }

        private void ControlsState()
        {
        }

        private void ControlsSize()
        {
        }

        /// <summary>
        /// Server initalization.
        /// </summary>
        private void ServerInit()
        {
            // Init
            webSocketServer = new WebSocketThread();
            // Selects the secure WebSocket scheme for the server.
            webSocketServer.Protocol = "wss://";
            // Show Status
            Log.Add("Server State:" + webSocketServer.State.ToString());
            // event handling
            WebSocketThread.ConnectionEvent += OnConnect;
            WebSocketThread.DisConnectionEvent += OnDisConnect;
            WebSocketThread.ProgressEvent += OnProgess;
            WebSocketThread.DirectionEvent += OnDirection;
            WebSocketThread.SendDataEvent += OnSendData;
            WebSocketThread.ReceiveDataEvent += OnReceiveData;
            Misc.MyDebug("ServerInit()");
        }

        /// <summary>
        /// Start Server
        /// </summary>
        private void StartServer()
        {
            try
            {
                webSocketServer.StartListening();
                Misc.MyDebug("StartServer()");
            }
            catch (Exception ex)
            {
                Log.Error("StartServer: " + ex.Message);
                // After an error box, the Cancel result closes the dialog, so the QR code is never
                // left on screen without a listening server.
                MessageBox.Show(ex.Message, "La connexion a échouée !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Stop Server
        /// </summary>
        private void StopServer()
        {
            try
            {
                webSocketServer.StopListening();
                Misc.MyDebug("StopServer()");
            }
            catch (Exception ex)
            {
                Log.Error("StopServer: " + ex.Message);
            }
        }

        private void OnConnect(object sender, ConnectionEventArgs e)
        {
            SetConnection(e);
        }

        private void SetConnection(ConnectionEventArgs e)
        {
            try
            {
                // On a server thread, Invoke runs this same method on the UI thread and blocks
                // until it finishes; the return stops the server-thread pass from touching
                // controls.
                if (this.InvokeRequired)
                {
                    SetConnectionCallback d = new SetConnectionCallback(SetConnection);
                    this.Invoke(d, new object[] { e });
                    return;
                }
                try
                {
                    // With MaxTimeOut at -1, the enabled timer ticks without counting, so the
                    // timer never closes the form during a connected session.
                    Timer_TimeOut.Enabled = true;
                    SecondTimeOut = 0;
                    MaxTimeOut = -1;
                    Misc.MyDebug("SetConnection = " + e.ClientName.ToString());
                    // Only the first connection moves to page 1, and the slide transition is set
                    // just before so that switch is animated.
                    if (TabsPanelsCtrl.PageIndex == 0)
                    {
                        TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.Slide;
                        TabsPanelsCtrl.PageIndex = 1;
                    }
                    // Both names are kept in fields, and ShowCompletedMsg later uses ClientDesc.
                    lab_ServerName.Text = e.ServerName;
                    lab_ClientName.Text = e.ClientName;
                    ArcProgress.Animation = true;
                    HorizontalShapeAnim.Animation = true;
                    ServerDesc = e.ServerName;
                    ClientDesc = e.ClientName;
                }
                catch (Exception ex)
                {
                    Log.Error("OnConnect: " + ex.Message);
                    Misc.MyDebug("ERROR|SETCONNECTION: " + ex.Message);
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnDisConnect(object sender, ConnectionEventArgs e)
        {
            SetDisConnect(e);
        }

        private void SetDisConnect(ConnectionEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetDisConnectCallback d = new SetDisConnectCallback(SetDisConnect);
                    this.Invoke(d, new object[] { e });
                    return;
                }
                try
                {
                    Timer_TimeOut.Enabled = false;
                    // The body runs only while the server is still listening, so a disconnect that
                    // arrives after StopServer has been called does nothing.
                    if (webSocketServer.IsListening())
                    {
                        Misc.MyDebug("SetDisConnect = " + e.ClientName.ToString());
                        StopServer();
                        ArcProgress.Animation = false;
                        HorizontalShapeAnim.Animation = false;
                        DeviceState(false, false);
                        // Completed shows the summary and Update shows the upgrade notice and
                        // opens the download page; every other reason closes the form without a
                        // message.
                        if (e.Reason == StopReasons.Completed)
                        {
                            ShowCompletedMsg();
                        }
                        else
                        if (e.Reason == StopReasons.Update)
                        {
                            MessageBox.Show("La synchronisation n'est pas disponible avec cette version de ObneTec.\r\nVous devez installer la dernière version de ObneTec sur votre station sous Windows.\r\nVous pourrez télécharger la procédure de mise à jour sur le site www.obnetec.example.",
                                "Synchronisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            System.Diagnostics.Process.Start("microsoft-edge:https://www.obnetec.example/telecharger");
                        }
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("OnDisConnect: " + ex.Message);
                    Misc.MyDebug("ERROR|SETDISCONNECT: " + ex.Message);
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnProgess(object sender, ProgressEventArgs e)
        {
            SetProgess(e);
        }

        private void SetProgess(ProgressEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetProgessCallback d = new SetProgessCallback(SetProgess);
                    this.Invoke(d, new object[] { e });
                    return;
                }
                try
                {
                    // Each progress event restarts the count, so the timeout measures silence
                    // rather than total sync time.
                    SecondTimeOut = 0;
                    // The maximum is applied before the value so that the value is set against the
                    // current range, and unchanged values are not reassigned.
                    if (ArcProgress.MaxValue != e.Max)
                    {
                        ArcProgress.MaxValue = e.Max;
                    }
                    if (ArcProgress.Value != e.Value)
                    {
                        ArcProgress.Value = e.Value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("OnProgess: " + ex.Message);
                    Misc.MyDebug("ERROR|SETPROGESS: " + ex.Message);
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnDirection(object sender, DirectionEventArgs e)
        {
            SetDirection(e);
        }

        private void SetDirection(DirectionEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetDirectionCallback d = new SetDirectionCallback(SetDirection);
                    this.Invoke(d, new object[] { e });
                    return;
                }
                try
                {
                    // Logs the stored direction and then the incoming one.
                    Misc.MyDebug("DIRECTION: " + SynchroDirection.ToString().ToUpper());
                    Misc.MyDebug("e.SynchroDirection= " + e.SynchroDirection.ToString());
                    // The animation is touched only when the direction changes. The desktop icon
                    // sits on the left and the mobile on the right, so ServerToClient (desktop to
                    // mobile) runs left to right.
                    if (e.SynchroDirection != SynchroDirection)
                    {
                        SynchroDirection = e.SynchroDirection;
                        if (SynchroDirection == Directions.ServerToClient)
                        {
                            HorizontalShapeAnim.Direction = MiscCtrl.HorizontalShapeAnim.AnimDirections.lefttoright;
                        }
                        else
                        {
                            HorizontalShapeAnim.Direction = MiscCtrl.HorizontalShapeAnim.AnimDirections.righttoleft;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("OnDirection: " + ex.Message);
                    Misc.MyDebug("ERROR|SETDIRECTION: " + ex.Message);
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnSendData(object sender, DataEventArgs e)
        {
            SetSendData(e);
        }

        private void SetSendData(DataEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetSendDataCallback d = new SetSendDataCallback(SetSendData);
                    this.Invoke(d, new object[] { e });
                    return;
                }
                try
                {
                    // Example: ClientServer true becomes false, giving DeviceState(false, true),
                    // so the desktop turns grey and the mobile blue.
                    ClientServer = !ClientServer;
                    DeviceState(ClientServer, !ClientServer);
                }
                catch (Exception ex)
                {
                    Log.Error("OnSendData: " + ex.Message);
                    Misc.MyDebug("ERROR|SETSENDDATA: " + ex.Message);
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnReceiveData(object sender, DataEventArgs e)
        {
            SetReceiveData(e);
        }

        private void SetReceiveData(DataEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetReceiveDataCallback d = new SetReceiveDataCallback(SetReceiveData);
                    this.Invoke(d, new object[] { e });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recherches les IP des interfaces réseau.
        /// </summary>
        private string GetIpAddressQRCode()
        {
            // A host with no IPv4 address yields just the prefix, which gives the phone no
            // endpoint to connect to.
            string IpList = "OBNETEC";
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                // Only IPv4 addresses go into the payload and listBox1; any other family, such as
                // IPv6, is only listed in listBoxUnusedIPs.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    IpList = IpList + "#" + ip.ToString() + ":" + Properties.Message.Synchronization.WebSocketPort.Get().ToString();
                    listBox1.Items.Add(ip.ToString());
                } else
                {
                    listBoxUnusedIPs.Items.Add(ip.ToString());
                }
            }
            Misc.MyDebug("GetIpAddressQRCode: " + IpList);
            Log.Add("qrcode:" + IpList);
            return IpList;
        }

        private void ShowCompletedMsg()
        {
            // ClientDesc is empty if no connection event set it, which leaves a double space in
            // the message.
            string DeviceDesc = ClientDesc.Trim();
            string msg = "La synchronisation avec " + DeviceDesc + " est achevée.";
            CommonForm.Dialog.MessageBoxMod.Show(msg, "Information", "synchronization_completemsg",
                false, MessageBoxButtons.OK, MessageBoxIcon.Information, 350, 175);
        }

        /// <summary>
        /// Blue (76,149,230) matches the arc's value colour, and grey (140,140,140) is the idle
        /// colour the icons have in the designer.
        /// </summary>
        private void DeviceState(bool serverOn, bool clientOn)
        {
            if (serverOn)
            {
                IconDesktop.IconColor = System.Drawing.Color.FromArgb(255, 76, 149, 230);
            } else
            {
                IconDesktop.IconColor = System.Drawing.Color.FromArgb(255, 140, 140, 140);
            }
            if (clientOn)
            {
                IconMobile.IconColor = System.Drawing.Color.FromArgb(255, 76, 149, 230);
            }
            else
            {
                IconMobile.IconColor = System.Drawing.Color.FromArgb(255, 140, 140, 140);
            }
        }

        /// <summary>
        /// TimeOut between server is listen and client(phone) connected
        /// </summary>
        private void Timer_TimeOut_Tick(object sender, EventArgs e)
        {
            if (MaxTimeOut != -1)
            {
                // Timer_TimeOut has a 1000 ms interval, so with MaxTimeOut 40 the form closes on
                // the 41st counted tick.
                SecondTimeOut++;
                if (SecondTimeOut > MaxTimeOut)
                {
                    Timer_TimeOut.Enabled = false;
                    StopServer();
                    // A value of 0 means no progress ever arrived, so the connection failed; above
                    // 0 means the session broke mid-sync.
                    if (ArcProgress.Value == 0)
                    {
                        MessageBox.Show("Aucune connexion n'a pu être établie pour effectuer la synchronisation des données.",
                                "Echec de connexion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } else
                    if (ArcProgress.Value > 0)
                    {
                        MessageBox.Show("Un incident est survenu durant la synchronisation.\r\nVerifier l'état votre connexion au réseau local.",
                            "Echec de synchronisation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Close DataSynchronization Form
                    Close();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            // The hidden button2 opens a client WebSocket to a fixed endpoint, logs its open,
            // message and close events, connects, then closes at once; the using block disposes
            // it.
            using (WebSocket websocket = new WebSocket("ws://192.168.0.47:8080/obnetec"))
            {
                websocket.OnMessage += (sender_, e_) =>
                Misc.MyDebug("obnetec says: " + e_.Data);

                websocket.OnOpen += (sender_, e_) =>
                Misc.MyDebug("OnOpen");

                websocket.OnClose += (sender_, e_) =>
                Misc.MyDebug("OnClose");

                websocket.Connect();

                websocket.Close();
            }
        }
    }
}
