using System;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace NetLib {
  /// <summary>
  /// Static helpers that fetch a server reply as text. Every failure is swallowed and shows up as
  /// an empty string, so callers cannot tell an error from an empty body.
  /// </summary>
  public class Web {
    /// <summary>
    ///  Retourne la réponse d'un serveur Web (essai en GET puis en POST)
    ///  Ex :
    ///   <para>s := GetResponseString('https://google.fr', True);</para>
    /// </summary>
    public static string GetResponseString(string _Url) {
      return GetResponseString(_Url, true);
    }

    /// <summary>
    /// A POST is sent only when the GET result is empty, and that includes a GET that threw. A
    /// server that legitimately answers GET with an empty body is therefore queried twice.
    /// </summary>
    public static string GetResponseString(string _Url, bool _GetAndPost) {
      string _Result = "";
      _Result = GetResponseString(_Url, "GET");
      if (_GetAndPost && _Result == string.Empty) {
        _Result = GetResponseString(_Url, "POST");
      }
      return _Result;
    }

    /// <summary>
    /// Returns "" on any exception: a bad URL, a timeout, an HTTP error status or a read failure.
    /// </summary>
    public static string GetResponseString(string _Url, string _Method) {
      string _Result = "";
      try {
        HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(_Url);
        wr.Method = _Method;
        // Both timeouts are in milliseconds, so a dead host costs about 2 s per attempt, or about
        // 4 s when GET and POST are both tried.
        wr.Timeout = 2000;
        wr.ReadWriteTimeout = 2000;
        wr.KeepAlive = false;
        // The body is decoded as UTF-8, whatever charset the response declares.
        StreamReader sr = new StreamReader(wr.GetResponse().GetResponseStream(), Encoding.UTF8);
        _Result = sr.ReadToEnd();
        // Close and Dispose are reached only on success. If ReadToEnd throws, the reader and the
        // response are left for the garbage collector.
        sr?.Close();
        sr.Dispose();
      }
      catch {
      }

      return _Result;
    }

  }
  public class Internet {
    /// <summary>
    /// Chooses a probe by SoftRef. The listed references ask the publisher endpoint and need the
    /// exact reply "hi". All others only need a response from the public 204 endpoint.
    /// </summary>
    public static bool IsConnected() {
      bool _Connected = true;
      if (AppLib.SoftwareDesc.SoftRef == "122314"
        || AppLib.SoftwareDesc.SoftRef == "122317"
        || AppLib.SoftwareDesc.SoftRef == "122315"
        || AppLib.SoftwareDesc.SoftRef == "108142"
        || AppLib.SoftwareDesc.SoftRef == "120840"
        || AppLib.SoftwareDesc.SoftRef == "108776"
        || AppLib.SoftwareDesc.SoftRef == "122322"
        || AppLib.SoftwareDesc.SoftRef == "105382"
        ) {
        try {
          // GetResponseString never throws, so a network failure returns "" and gives false
          // through the comparison below, not through the catch. The catch covers exceptions
          // raised while building the query string.
          var s_result = Web.GetResponseString("https://www.publisher-apps.example/app/api/isconnected-v1.php?softid=" + AppLib.SoftwareDesc.SoftRef
            + "&SoftVersion=" + AppLib.SoftwareDesc.GetLongVersionString()
            + "&sk=" + EncryptionLib.CryptoString.UnCrypt(SharewareLib.Data.SerialKey)
          );
          if (s_result == "hi")
            _Connected= true;
          else
            _Connected=false;
        }
        catch (Exception) {
          _Connected= false;
        }
      }
      else {
        try {
          using (var client = new WebClient()) {
            // Opening the stream is enough; a 4xx/5xx status or a network error throws and yields
            // false. The body is never read.
            using (var stream = client.OpenRead("https://google.com/generate_204")) {
              _Connected = true;
            }
          }
        }
        catch {
          _Connected = false;
        }
      }
      return _Connected;
    }

    /// <summary>
    /// Returns null, not an empty array, when the name resolves to no address. Dns.Resolve throws
    /// for an unknown host, and that exception is not caught here.
    /// </summary>
    public static string[] GetIPaddresses(string computername) {
      string[] RetIPs = null;
      IPAddress[] ips;

      // Get host IPs
      ips = Dns.Resolve(computername).AddressList;

      // Write IP addresses to string array

      if (ips.Length != 0) {
        RetIPs = new string[ips.Length];
        for (int cnt = 0; cnt <= ips.Length - 1; cnt++) {
          RetIPs[cnt] = ips[cnt].ToString();
        }
      }

      return RetIPs;
    }
  }

  public class SoftwareInfos {
    /// <summary>
    /// Always returns "". The only visible result is a message box showing the FileDate of the
    /// first row, or the exception message, so this must run on the UI thread.
    /// </summary>
    public static string GetFileVersion() {
      string _Result = "";

      // Create a new cookie container 
      //  to store cookies used in the authentication 
      //  and page process.
      System.Net.CookieContainer cookieContainer = new CookieContainer();

      // Create an HttpWebRequest for the target site. 
      HttpWebRequest httpWebRequest0;

      // Create an HttpWebResponse to accept the cookies.
      HttpWebResponse httpWebResponse0 = null;

      // Create a new stream for reading the response.
      StreamReader streamResponse0 = null;
      try {
        // Pumps the message queue so the form stays responsive around the blocking request.
        // Reentrant UI events can run here.
        Application.DoEvents();

        // Create the new request.
        httpWebRequest0 = (HttpWebRequest)WebRequest.Create("https://www.update-info.example/php/softwareinfos.php?filename=www.publisher-site.example/update/paramapp.xml");

        // Assign the CookieContainer
        //  to collect cookies in this
        //  HTTP session.
        httpWebRequest0.CookieContainer = cookieContainer;

        // Get the response for the HttpWebRequest
        httpWebResponse0 = (HttpWebResponse)httpWebRequest0.GetResponse();

        // Process the response.
        streamResponse0 = new StreamReader(httpWebResponse0.GetResponseStream(), Encoding.UTF8);

        // Process the return stream.
        Application.DoEvents();

        // Create an Instance of DataSet
        DataSet aDataSet = new DataSet();
        // Read XML string
        aDataSet.ReadXml(XmlReader.Create(streamResponse0, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
        // Tables[0] throws when the XML yields no table; that lands in the catch and is shown as a
        // message box.
        if (aDataSet.Tables[0].Rows.Count > 0) {
          MessageBox.Show(aDataSet.Tables[0].Rows[0]["FileDate"].ToString());
        }

        for (int cnt = 0; cnt < aDataSet.Tables[0].Rows.Count; cnt++) {
          Application.DoEvents();
        }

        // Free memory
        aDataSet.Dispose();
      }
      catch (Exception aException) {
        MessageBox.Show(aException.Message);
      }
      finally {
        // Close connections.
        httpWebResponse0?.Close();
        // The response is closed before the reader that wraps its stream. Both are null-checked,
        // because either may never have been created.
        streamResponse0?.Close();
      }
      return _Result;
    }

  }
}
