/*
 * Builds a mail message from the given addresses and files and sends it synchronously over SMTP,
 * using the sender and password stored by SetMailSender and the host and port read through
 * FeedbackSettings. FeedbackSettings reads its name=value lines on the first Get and keeps them
 * for the rest of the run, so later changes to either file are not seen.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using UnityEngine;

/// <summary>
/// Sends the feedback mail over SMTP to the mail host of the feedback settings
/// (Resources/Config/FeedbackSettings: MailHost, MailPort); fails when nothing listens there.
/// </summary>
public static class SendMailHelper
{
    private static string _mFrom;
    private static string _mPassword;
    private static string _mDisplayName;

    /// <summary>
    /// Must be called before SendMail, because the stored address is the default sender and, with
    /// the password, the only login used.
    /// </summary>
    public static void SetMailSender(string from, string password, string displayName)
    {
        _mFrom = from;
        _mPassword = password;
        _mDisplayName = displayName;
    }

    public static void SendMail(string subject, string body, string from, List<string> tos, List<string> ccs, List<string> attachments)
    {
        MailMessage mail = new MailMessage();
        // An empty from falls back to the stored sender, while the display name is always the
        // stored one.
        mail.From = new MailAddress(string.IsNullOrEmpty(from) ? _mFrom : from, _mDisplayName);
        // tos must not be null, while ccs and attachments may be.
        foreach (string to in tos)
            mail.To.Add(to);
        if (null != ccs)
        {
            foreach (string cc in ccs)
                mail.CC.Add(cc);
        }
        if (null != attachments)
        {
            foreach (string file in attachments)
                mail.Attachments.Add(new Attachment(file));
        }
        mail.Subject = subject;
        mail.Body = body;

        // The port falls back to 25 when MailPort is absent, since Get then returns an empty
        // string.
        SmtpClient client = new SmtpClient(FeedbackSettings.Get("MailHost"), StrParser.ParseDecInt(FeedbackSettings.Get("MailPort"), 25));
        // Logs in as the stored sender even when the mail shows another from address.
        client.Credentials = new NetworkCredential(_mFrom, _mPassword);
        // Send blocks the calling thread for up to 10000 ms and throws on failure, so the log line
        // is reached only after a successful send.
        client.Timeout = 10000;
        client.Send(mail);
        Debug.Log("Feedback mail sent: " + subject);
    }
}

/// <summary>
/// The feedback settings: "name=value" lines of Resources/Config/FeedbackSettings, then of the player's
/// own FeedbackSettings.txt in persistentDataPath, if there is one (as GameDefines reads its settings).
/// </summary>
public static class FeedbackSettings
{
    private static Dictionary<string, string> _mValues;

    public static string Get(string name)
    {
        if (null == _mValues)
        {
            _mValues = new Dictionary<string, string>();
            TextAsset text = Resources.Load("Config/FeedbackSettings") as TextAsset;
            string own = System.IO.Path.Combine(Application.persistentDataPath, "FeedbackSettings.txt");
            // The player's file comes after the built-in text, so for a name present in both, its
            // value wins.
            string lines = (null != text ? text.text : string.Empty) + "\n" + (System.IO.File.Exists(own) ? System.IO.File.ReadAllText(own) : string.Empty);
            foreach (string line in lines.Split('\n'))
            {
                int split = line.IndexOf('=');
                // Lines without '=' or starting with it are skipped; Trim also removes the
                // carriage return left by Windows line ends.
                if (split > 0)
                    _mValues[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
            }
        }
        string value;
        // Unknown names give an empty string, never null.
        return _mValues.TryGetValue(name, out value) ? value : string.Empty;
    }
}
