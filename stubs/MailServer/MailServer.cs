// Stand-in for the mail server that receives the players' feedback (the host of
// Resources/Config/FeedbackSettings): a served SMTP server (NuGet netDumbster) on 127.0.0.1 that takes
// every mail and prints it. It keeps nothing and sends nothing on.
using System;
using netDumbster.smtp;

public static class MailServer
{
    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
        using (SimpleSmtpServer server = SimpleSmtpServer.Start(port))
        {
            server.MessageReceived += (sender, e) => Console.WriteLine(Describe(e.Message));
            Console.WriteLine("Mail stand-in on 127.0.0.1:" + port + ". Enter or end of input stops it.");
            Console.ReadLine();
        }
    }

    public static string Describe(SmtpMessage mail)
    {
        return "Mail from " + mail.FromAddress + " to " + string.Join(", ", (object[])mail.ToAddresses) + "\nSubject: " + mail.Subject
            + "\n" + (mail.MessageParts.Length > 0 ? mail.MessageParts[0].BodyData : string.Empty);
    }
}
