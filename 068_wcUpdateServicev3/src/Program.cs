/*
 * Entry point that hands one UpdateService instance to the Windows service control manager and
 * blocks until it stops.
 */
using System.ServiceProcess;

namespace wcUpdateService.v3
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new UpdateService() 
			};

            ServiceBase.Run(ServicesToRun);
        }
    }
}
