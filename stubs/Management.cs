// Stand-in for WMI's Win32_Service (System.Management), compiled in only where the build is not on
// Windows: Mono ships System.Management as stubs that throw. It holds the members that Services.cs
// calls and keeps the services in a plain text table, one service a line: Name, State and
// StartMode, separated by tabs. The table is read afresh by every GetInstances and written back on
// every change; its path comes from TOOLBERT_SERVICE_TABLE, else it is services.txt beside the
// program.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class InvokeMethodOptions { }

    public class ManagementBaseObject
    {
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string sPropertyName]
        {
            get { return properties[sPropertyName]; }
            set { properties[sPropertyName] = value; }
        }

        public object GetPropertyValue(string sPropertyName)
        {
            return this[sPropertyName];
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementBaseObject GetMethodParameters(string sMethodName)
        {
            return new ManagementBaseObject();
        }

        public ManagementBaseObject InvokeMethod(string sMethodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            ManagementBaseObject outParameters = new ManagementBaseObject();
            outParameters["ReturnValue"] = InvokeMethod(sMethodName, new object[] { inParameters["StartMode"] });
            return outParameters;
        }

        // Acts on the service of this Name as it stands now in the table, and returns
        // Win32_Service's return value.
        public object InvokeMethod(string sMethodName, object[] args)
        {
            lock (ManagementClass.table)
            {
                List<string[]> services = ManagementClass.ReadTable();
                string[] service = services.Find(s => s[0] == (string)this["Name"]);
                uint nReturn = 0;

                if (service == null)
                {
                    nReturn = 6;    // Service Not Active
                }
                else if (sMethodName == "StartService")
                {
                    if (service[2] == "Disabled")
                        nReturn = 14;   // Service Disabled
                    else if (service[1] == "Running")
                        nReturn = 10;   // Service Already Running
                    else
                        service[1] = "Running";
                }
                else if (sMethodName == "StopService")
                {
                    if (service[1] != "Running")
                        nReturn = 5;    // Service Cannot Accept Control
                    else
                        service[1] = "Stopped";
                }
                else if (sMethodName == "ChangeStartMode")
                {
                    if (Array.IndexOf(new string[] { "Boot", "System", "Automatic", "Manual", "Disabled" }, args[0]) < 0)
                        nReturn = 21;   // Invalid Parameter
                    else
                        service[2] = (string)args[0];
                }
                else
                {
                    throw new NotSupportedException(sMethodName);
                }

                File.WriteAllLines(ManagementClass.TablePath(), services.ConvertAll(s => string.Join("\t", s)).ToArray());
                return nReturn;
            }
        }
    }

    public class ManagementClass
    {
        internal static readonly object table = new object();

        public ManagementClass(string sClassName)
        {
        }

        internal static string TablePath()
        {
            return Environment.GetEnvironmentVariable("TOOLBERT_SERVICE_TABLE")
                ?? Path.Combine(Path.GetDirectoryName(typeof(ManagementClass).Assembly.Location), "services.txt");
        }

        internal static List<string[]> ReadTable()
        {
            List<string[]> services = new List<string[]>();
            foreach (string sLine in File.ReadAllLines(TablePath()))
            {
                if (sLine.Trim().Length > 0)
                    services.Add(sLine.Split('\t'));
            }
            return services;
        }

        public List<ManagementObject> GetInstances()
        {
            lock (table)
            {
                return ReadTable().ConvertAll(s =>
                {
                    ManagementObject mo = new ManagementObject();
                    mo["Name"] = s[0];
                    mo["State"] = s[1];
                    mo["StartMode"] = s[2];
                    return mo;
                });
            }
        }
    }
}
