/*
 * Collects a player's feedback text with optional QQ and email fields, writes it to a suggestion
 * file with the role id and device type, mails the same text, and totals the bytes of the log file
 * and that file for a progress display. ButtonUpDelegate ignores Send while m_sendingEnumerator or
 * m_sendFtpState is set, and Close only hides the window in that case. ZipFiles packs a list of
 * files into one zip and yields once per buffer, counting bytes into m_sendingStepByte. It then
 * calls SendingZipFile, whose FTP upload adds its reported bytes to the same counter.
 */
using System;
using System.IO;
using UnityEngine;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Collections;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;

public class GUIFeedback : GUIWindowForm
{
	/// <summary>
	/// 界面元素部分
	/// </summary>
	
	public UIButton btn_Send;
	public UIButton btn_Cancel;
	
	public SpriteText text_suggest;
	
	public UITextField textfield_input;
	public UITextField textfield_QQ;
	public UITextField textfield_Email;
	
	public GameObject m_loadingState;
	public SpriteText m_loadingStateText;
	public UIProgressBar m_loadingProgressBar;
	
	public SpriteText DebugText;
	
	//是否修改
	private bool m_modifiedSuggest = false;
	
	/// <summary>
	/// ConstructSendData resets this to 0 and adds up file lengths, and m_sendingStepByte counts
	/// the bytes handled so far against it.
	/// </summary>
	private long m_sendingTotalByte = 1;
	private IEnumerator m_sendingEnumerator = null;
	private long m_sendingStepByte = 0;
	/// <summary>
	/// Holds the state returned by the FTP upload, and SetProcessState(false) clears it.
	/// </summary>
	private FtpState m_sendFtpState = null;
	
	public override void InitializeGUI()
	{
		// The _mIsLoaded guard makes the setup run once, even if InitializeGUI is called again.
		if(!_mIsLoaded)
		{
			_mIsLoaded = true;
			GUILevel = 5;
			SetProcessState(false);
			btn_Send.SetValueChangedDelegate(ButtonUpDelegate);
			btn_Cancel.SetValueChangedDelegate(ButtonUpDelegate);
			textfield_QQ.Text = string.Empty;
			textfield_Email.Text = string.Empty;
			Input.imeCompositionMode = IMECompositionMode.On;
			DebugText.Text = "(您的 RoleId: " + Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID+")";
		}
	}
	
	/// <summary>
	/// True puts the busy labels on both buttons. False restores them and drops the FTP state, so
	/// Send is accepted again once no enumerator is set.
	/// </summary>
	private void SetProcessState(bool _state)
	{
		if(_state)
		{
			btn_Send.Text = "等待";
			btn_Cancel.Text = "后台";
		}
		else
		{
			btn_Send.Text = "发送";
			btn_Cancel.Text = "取消";
			m_sendFtpState = null;
		}
	}
	
	//按钮事件
	private void ButtonUpDelegate(IUIObject obj)
	{
		if(obj == null) return;
		UIButton button = obj as UIButton;
		if(button == btn_Send)
		{
			// A second Send while zipping or uploading is dropped.
			if(m_sendingEnumerator != null||m_sendFtpState != null)
				return;
			// A failure while building or writing the data is logged here and does not propagate
			// out of the button handler.
			try
			{
			ConstructSendData();
			}
			catch(Exception e)
			{
				Debug.LogError("ConstructSendData Error :"+e.Message);
			}
		}
		else
		{
			// Every button other than Send, which is Cancel, goes through Close.
			Close();
		}
	}
	
	//是否修改了问题反馈的文字
	private bool IsModified()
	{
		// Any non-empty field counts as a change, including a contact field alone.
		return textfield_input.text.Length > 0 
			|| textfield_QQ.text.Length > 0 
			|| textfield_Email.text.Length > 0;
	}
	
	//构造数据
	private void ConstructSendData()
	{
		SetProcessState(true);
		m_loadingProgressBar.Value = 0.0f;
		
		m_loadingStateText.Text = "正在组织文件……";
		string suggestFilename = Application.persistentDataPath+"/suggest.txt";
		List<string> files = new List<string>();
		// The log file is always listed, and the suggestion file is added only when some field is
		// filled.
		files.Add(Debug.GetWriteLogFilename());	
		if(IsModified())
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(textfield_input.text);
			sb.AppendLine("\n");
			sb.AppendLine("RoleId:\t"+Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
			sb.AppendLine("Device:\t"+NativeConnectManager.GetMachineType());
			sb.AppendLine("QQ:\t\t"+textfield_QQ.text);
			sb.AppendLine("Email:\t"+textfield_Email.text);
			
			// FileMode.Create replaces any earlier suggest.txt.
			using(FileStream fs = new FileStream(suggestFilename,FileMode.Create, FileAccess.Write, FileShare.None))
			{
				using(StreamWriter sw = new StreamWriter(fs))
				{
					sw.WriteLine(sb.ToString());
				}
			}
			HttpMailSend("[玩家反馈]"+Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name,sb.ToString());
			files.Add(suggestFilename);	
		}
		
		//计算总的发送字节数
		m_sendingTotalByte = 0;
		m_sendingStepByte = 0;
		// For example, a 3000-byte log plus a 200-byte suggestion gives a total of 3200.
		foreach(string file in files)
		{
			FileInfo fileInfo = new FileInfo(file);
			m_sendingTotalByte += fileInfo.Length;
		}
		
		//发送直接感谢
		SetProcessState(false);
		m_loadingProgressBar.Value = 1.0f;
		m_loadingStateText.Text = "上传成功！";
	}
	
	//压缩文件
	IEnumerator ZipFiles(List<string> _files)
	{
		m_loadingStateText.Text = "正在压缩文件……";
		
		// The zip name comes from the first file. For example, ".../log.txt" with PlayerID 42
		// becomes ".../42_log_T.zip", where T is CurrTimeStamp()/1000.
		string t_zipFilename = _files[0];
		if(Singleton<Globals>.Instance.MGameDataManager.MActorData != null)
			t_zipFilename = Path.GetDirectoryName(t_zipFilename)+"/"
				+Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID.ToString()
				+"_"+Path.GetFileName(t_zipFilename);			
		t_zipFilename = t_zipFilename.Replace(".txt","_"+HelpUtil.CurrTimeStamp()/1000+".zip");
		
		// Any earlier zip with the same name is removed before writing.
		FileInfo t_fi = new FileInfo(t_zipFilename);
		if(t_fi.Exists)
			t_fi.Delete();

		//使用SharpZLib库
		using(ZipOutputStream s = new ZipOutputStream(File.Create(t_zipFilename)))
		{
			s.SetLevel(9); // 0 - store only to 9 - means best compression	
			byte[] buffer = new byte[4096];
			foreach (string file in _files)
			{
				ZipEntry entry = new ZipEntry(Path.GetFileName(file));
				
				//设置文件的最后修改时间
				entry.DateTime = DateTime.Now;
				s.PutNextEntry(entry);

				// FileShare.ReadWrite lets a file that is still open for writing, such as the log,
				// be read.
				using(FileStream fs = new FileStream(file,FileMode.Open,FileAccess.Read,FileShare.ReadWrite))
				{
					int sourceBytes;
					do
					{
						// The final read returns 0, so zero bytes are written and the loop yields
						// once more before it ends.
						sourceBytes = fs.Read (buffer, 0, buffer.Length);
						s.Write (buffer, 0, sourceBytes);
						
						m_sendingStepByte += sourceBytes;
						// Yielding after each chunk of up to 4096 bytes lets the caller spread the
						// compression over several steps.
						yield return 1;
					} while (sourceBytes > 0);
				}
			}
			s.Finish();
			s.Close();
		}
		
		// The counter is reset so upload progress starts again from zero.
		m_sendingStepByte = 0;
		SendingZipFile(t_zipFilename);
		yield return null;
	}
	
	//发送压缩文件
	void SendingZipFile(string _zipFile)
	{
		m_loadingStateText.Text = "正在上传文件……";
		AsynchronousFtpUpLoader t_ftp = new AsynchronousFtpUpLoader();
	    m_sendFtpState = t_ftp.Upload(_zipFile
				    ,"ftp://feedback.example"
				    ,"uploader@feedback.example"
				    ,FeedbackSettings.Get("FtpPassword")
				    ,(long bytes)=> {
						// Each upload progress report adds its byte count to the shared counter.
						m_sendingStepByte+=bytes;
		});
	}

	//发送反馈邮件
	private void HttpMailSend(string subject,string content)
	{
		// Mail errors are logged and do not stop the rest of ConstructSendData.
		try{
		string from = "feedback-sender@mail.example";
		List<string> tos = new List<string>();
		tos.Add("feedback-inbox@mail.example");
		SendMailHelper.SetMailSender(from, FeedbackSettings.Get("MailPassword"), "z");
		SendMailHelper.SendMail(subject, content
			, from, tos, null, null);
		}
		catch(Exception e)
		{
			Debug.LogError(e.Message+"\n"+e.StackTrace);
		}
	}
	
	/// <summary>
	/// Builds a form-encoded POST body, for example a=1&amp;b=2, with each value URL-encoded. It
	/// writes the body before returning, so the caller only needs to read the response.
	/// </summary>
	private static HttpWebRequest CreatePostHttpRequest(string url, IDictionary<string, string> parameters)
    {
        if (string.IsNullOrEmpty(url))
        {
            throw new ArgumentNullException("url");
        }

        StringBuilder builder = new StringBuilder();
        int i = 0;
        foreach (string key in parameters.Keys)
        {
            if (i > 0)
            {
                builder.AppendFormat("&{0}={1}", key, URLEncoder.Encode(parameters[key]));
            }
            else
            {
                builder.AppendFormat("{0}={1}", key, URLEncoder.Encode(parameters[key]));
            }
            i++;
        }
        byte[] data = Encoding.UTF8.GetBytes(builder.ToString());

        HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
        req.Method = "POST";
        req.ContentType = "application/x-www-form-urlencoded";

        req.ContentLength = data.Length;
        // Both the request and read/write timeouts are 10 seconds.
        req.Timeout = 10000;
        req.ReadWriteTimeout = 10000;
        using (Stream stream = req.GetRequestStream())
        {
            stream.Write(data, 0, data.Length);
        }
        return req;
	}
	
	
	public override void Close()
	{
		// While zipping or uploading, the window is only hidden so that the running state
		// survives.
		if(m_sendingEnumerator != null||m_sendFtpState != null)
		{
			SetVisible(false);
		}
		else
			base.Close();
	}

	public virtual void Update()
	{
	}
}
