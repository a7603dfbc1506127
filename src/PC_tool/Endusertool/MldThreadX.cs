/*
 * Relays upgrade status and progress to subscribers through two static events. The constructor
 * writes the file and device names into static fields, so every instance shares the last values
 * set. Each update method wraps its value in a new UpgradeEventArgs and raises its event only when
 * a handler is attached.
 */
using System;
using System.IO.Ports;

namespace Endusertool
{
    /// <summary>
    /// Each constructor sets one field; the rest keep their defaults, such as a null Result and a
    /// Progress of 0.
    /// </summary>
    class UpgradeEventArgs
    {
        public String Result;
        public int Progress;
        public UpgradeStatus Status;


        public UpgradeEventArgs(UpgradeStatus status)
        { Status = status; }
        public UpgradeEventArgs(int progress)
        { Progress = progress; }

    }

    class MldThreadX
    {
        public delegate void UpgradeStatusEventHandler(UpgradeEventArgs e);
        static public event UpgradeStatusEventHandler UpgradeStatusChanged;

        public delegate void UpgradeProgressEventHandler(UpgradeEventArgs e);
        static public event UpgradeProgressEventHandler UpgradeProgressChanged;

        public static string elfFile;
        public static string devName;

        public MldThreadX(string filename, string devname)
        {
            elfFile = filename;
            devName = devname;
        }

        static public void updateStatus(UpgradeStatus status)
        {

            UpgradeEventArgs s = new UpgradeEventArgs(status);
            if (UpgradeStatusChanged != null)
            {
                UpgradeStatusChanged(s);
            }
        }

        static public void updateProgress(int prog)
        {
            UpgradeEventArgs s = new UpgradeEventArgs(prog);


            if (UpgradeProgressChanged != null)
            {
                UpgradeProgressChanged(s);
            }
        }


    }
}
