using System;
using System.Management;
using System.Threading;

namespace Toolbert {
    // Windows services are managed through the WMI class Win32_Service:
    //
    // StartService()	         Win32_Service     Starts a service. 
    // StopService()	         Win32_Service     Stops a service.   
    // ChangeStartMode()         Win32_Service     Changes the start mode for the service.
    //
    // *Disabled*  Service does not start. A Disabled service cannot be started.

    class Services {
        ManagementClass mc = new ManagementClass("Win32_Service");

        public Services() {
        }

        public bool QueryService(string sServiceName) {
            foreach (ManagementObject mo in mc.GetInstances()) {
                // Lookup here ignores case, unlike the start and stop methods below.
                if (mo.GetPropertyValue("Name").ToString().ToUpper().Equals(sServiceName.ToUpper())) {
                    return true;
                }
            }
            return false;
        }
        
        public bool QueryServiceStateRunning(string sServiceName) {
            foreach (ManagementObject mo in mc.GetInstances()) {
            if (mo.GetPropertyValue("Name").ToString().ToUpper().Equals(sServiceName.ToUpper())) {
                // A pending start counts as running so a caller waiting on startup can stop
                // waiting early.
                if (mo.GetPropertyValue("State").ToString().Equals("Running")) {
                        return true;
                   }
                   else if (mo.GetPropertyValue("State").ToString().Equals("Start Pending")) {
                        return true;
                        }
                    }
                }

            return false;
        }
         
        public bool QueryServiceStartMode(string sServiceName, string sStartMode) {
            foreach(ManagementObject mo in mc.GetInstances()) {                              
            // StartMode is compared exactly, e.g. "Disabled" or "Manual".
            if(mo.GetPropertyValue("Name").ToString().ToUpper().Equals(sServiceName.ToUpper()) &&
               mo.GetPropertyValue("StartMode").ToString().Equals(sStartMode)) 
             {
                 return true; 
             }
            }         

            return false;
        }
                      
        // Change the startup type for a Window service
        // @Param service name $ set service startmode
        public void SetServiceStartMode(string sServiceName, string sStartMode) {

            // Every call enumerates all services again; there is no cached list.
            foreach(ManagementObject mo in mc.GetInstances()) {
               // Have to search case sensitive
               if( mo.GetPropertyValue("Name").ToString() == sServiceName) {
                    // ChangeStartMode(
                    //    [IN] string StartMode = NULL
                    //    );
                    ManagementBaseObject inputParams = mo.GetMethodParameters("ChangeStartMode");
                    // Passed through unchecked; WMI reports a bad mode only in its return value,
                    // which is ignored here.
                    inputParams["StartMode"] = sStartMode;
                    mo.InvokeMethod("ChangeStartMode", inputParams, null);
                    }
                } 
         }
        
        public void StartService(string sServiceName) {

            //All Window Services
            //Query all Windows Services

            foreach(ManagementObject mo in mc.GetInstances()) {
                // Have to search case sensitive
                if(mo.GetPropertyValue("Name").ToString() == sServiceName) {

                bool tfServiceWasDisabled = false;

                // Must switch from disable to manual service can be started
                if (mo.GetPropertyValue("StartMode").ToString().Equals("Disabled")) {
                  tfServiceWasDisabled = true;
                  // A disabled service cannot be started, so it is first made manual.
                  SetServiceStartMode(sServiceName, "Manual");
                }

                // StartService()	Win32_Service     Starts a service.
                mo.InvokeMethod("StartService", null);
                
                bool tfServiceStartup = false;

                // 300 polls of 100 ms each give about 30 seconds before giving up.
                int nLoop = 300;  // thirty second timeout
                do
                {
                    // Wait a 1/10 second for service to go into running state
                    Thread.Sleep(100);
                    // Each poll re-enumerates all services through WMI, so a poll costs more than
                    // its sleep.
                    tfServiceStartup = QueryServiceStateRunning(sServiceName);
                    nLoop = nLoop - 1;
                } while (!tfServiceStartup && nLoop > 0);


                // Must revert back to disabled service  ( wait for service to start before changing start mode back ).
                if (tfServiceWasDisabled) {
                    // Restored only after the wait, so the start is not refused by the disabled
                    // mode; this runs even if the wait timed out.
                    SetServiceStartMode(sServiceName,"Disabled");            
                    }
                }
            }
        }
        
         /// <summary>
         /// Returns at once without waiting for the service to reach the stopped state.
         /// </summary>
         public void StopService(string sServiceName)
         {
            //All Window Services
            //Query all Windows Services

            foreach(ManagementObject mo in mc.GetInstances()) 
            {
                
                // Have to search case sensitive
                if(mo.GetPropertyValue("Name").ToString() == sServiceName)
                    {
                     // StopService()	Win32_Service     Stops a service.
                     mo.InvokeMethod("StopService", null);
                    }
             }
        }
    }
}
