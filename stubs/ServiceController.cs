// Stand-in for the Windows service manager (System.ServiceProcess.ServiceController), which Mono can't reach here:
// each service's state is a "name state" line (Running or Stopped) in the text file that SERVICE_STATES names.
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus { Stopped = 1, StartPending, StopPending, Running }

	public class ServiceController
	{
		private readonly string name;

		public ServiceController(string name)
		{
			this.name = name;
		}

		private static string StateFile => Environment.GetEnvironmentVariable("SERVICE_STATES");

		public ServiceControllerStatus Status
		{
			get
			{
				string line = File.ReadAllLines(StateFile).FirstOrDefault(entry => entry.Split(' ')[0] == name);
				if (line == null)
				{
					throw new InvalidOperationException("Service " + name + " was not found.");
				}
				return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), line.Split(' ')[1]);
			}
		}

		public void Stop()
		{
			Write(ServiceControllerStatus.Stopped);
		}

		public void Start()
		{
			Write(ServiceControllerStatus.Running);
		}

		private void Write(ServiceControllerStatus status)
		{
			File.WriteAllLines(StateFile, File.ReadAllLines(StateFile).Select(entry => entry.Split(' ')[0] == name ? name + " " + status : entry));
		}
	}
}
