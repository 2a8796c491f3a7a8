/*
 * Event data carrying one raw received line, fixed at construction.
 */
using System;

namespace Belvetra.UserStreamEx
{
	public class ReceiveJsonEventArgs : EventArgs
	{
		public ReceiveJsonEventArgs(string line)
		{
			this.Line = line;
		}

		public string Line { get; private set; }
	}
}
