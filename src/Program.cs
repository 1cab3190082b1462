/*
 * Starts the application by running a Windows Forms message loop on a new Form1, returning once
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace IxreVel
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
