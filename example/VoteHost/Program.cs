using System;
using System.ComponentModel;
using System.Threading;
using CYDANIA;

static class Program
{
    // VoteHost [serial | address port]: connects to a base, runs question 1 for 30 seconds and
    // prints the votes.
    [STAThread]
    static int Main(string[] args)
    {
        CYDANIAControl control;
        try
        {
            control = new CYDANIAControl();
        }
        catch (LicenseException ex)
        {
            Console.WriteLine("The CYDANIA control is not licensed on this machine: " + ex.Message);
            return 1;
        }
        control.ErrorsEnabled = true;
        control.OnError += (baseSerial, text) => Console.WriteLine("Error: " + text);
        // With two arguments they are the address and the port. A port that is not a number
        // throws.
        bool connected = args.Length == 2
            ? control.Connect(args[0], int.Parse(args[1]))
            : control.Connect(args.Length == 1 ? args[0] : control.GetAvailableBases().Split(',')[0]);
        // Exit codes: 1 means not licensed, 2 means not connected and 0 means done.
        if (!connected)
            return 2;
        control.BeginQuestion(1, CYDANIAControl.AnswerType.SingleDigit);
        Console.WriteLine("Question 1 is open on base " + control.BaseSerial + " for 30 seconds.");
        for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end; )
        {
            string vote = control.GetNextKeypadVote();
            // An empty string is taken as no vote waiting.
            if (vote.Length > 0)
                Console.WriteLine(vote);
            else
                Thread.Sleep(100);
        }
        control.Disconnect();
        return 0;
    }
}
