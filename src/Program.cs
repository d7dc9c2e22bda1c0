/*
 * Runs a RunningText on a worker thread for about twenty seconds. Both handlers print and clear
 * the console. Main subscribes both events and sets IsEnabled before starting the thread, because
 * Start returns at once if either event has no subscriber or the flag is false.
 */
using System;
using System.Threading;

namespace ogo
{
    class Program
    {
        static void Main(string[] args)
        {
            var runningText = new RunningText(15, 0);
            runningText.TopBorder += runningText_TopBorder;
            runningText.BottomBorder += runningText_BottomBorder;

            runningText.IsEnabled = true;

            Thread thread = new Thread(runningText.Start);
            thread.Start();

            Thread.Sleep(20000);

            // Clearing the flag ends the worker's loop at its next check.
            runningText.IsEnabled = false;
            thread.Abort();
            Console.ReadLine();
        }

        static void runningText_TopBorder(object sender, RunningTextEventArgs e)
        {
            for (int i = 0; i < e.Count; i++)
            {
                Console.Write(" ");
                Console.WriteLine("lol");
                Console.Clear();
                Thread.Sleep(1);
            }
        }

        static void runningText_BottomBorder(object sender, RunningTextEventArgs e)
        {
            // Ignores e.Count and always makes 15 passes.
            for (int i = 15; i > 0; i--)
            {
                Console.Write(" ");
                Console.WriteLine("lol");
                Console.Clear();
                Thread.Sleep(1);
            }
        }
    }
}
