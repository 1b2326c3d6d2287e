using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

/// <summary>
/// Uploads a file by FTP on a worker thread to the FTP host of the feedback settings
/// (Resources/Config/FeedbackSettings: FtpHost, FtpPort), reporting the bytes of each step sent.
/// The returned FtpState holds the outcome: StatusDescription when done, OperationException when it
/// failed (as it does when nothing listens there).
/// </summary>
public class AsynchronousFtpUpLoader
{
    private const int BUFFER_SIZE = 2048;

    public FtpState Upload(string fileName, string url, string user, string password, Action<long> stepDelegate)
    {
        FtpState state = new FtpState();
        state.FileName = fileName;
        state.StepProgressDelegate = (long bytes) =>
        {
            if (null != stepDelegate)
                stepDelegate(bytes);
        };

        // Only the path of the given address is kept; the host is the one of the settings.
        string path = string.Empty;
        Uri given;
        if (Uri.TryCreate(url, UriKind.Absolute, out given))
            path = given.AbsolutePath.TrimEnd('/');
        string target = "ftp://" + FeedbackSettings.Get("FtpHost") + ":" + StrParser.ParseDecInt(FeedbackSettings.Get("FtpPort"), 21)
            + path + "/" + Path.GetFileName(fileName);

        Thread worker = new Thread(() => Send(state, target, user, password));
        worker.IsBackground = true;
        worker.Start();
        return state;
    }

    private static void Send(FtpState state, string target, string user, string password)
    {
        try
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(target);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(user, password);
            request.Timeout = 10000;
            state.Request = request;

            using (Stream requestStream = request.GetRequestStream())
            using (FileStream file = File.OpenRead(state.FileName))
            {
                byte[] buffer = new byte[BUFFER_SIZE];
                int count;
                while ((count = file.Read(buffer, 0, buffer.Length)) > 0)
                {
                    requestStream.Write(buffer, 0, count);
                    state.StepProgressDelegate(count);
                }
            }
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                state.StatusDescription = response.StatusDescription;
            }
        }
        catch (Exception e)
        {
            state.OperationException = e;
            Debug.LogWarning("FTP upload failed: " + e.Message);
        }
    }
}
