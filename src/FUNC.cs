/*
 * Declares a delegate type for methods that take a list and site info and return an int.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SharePointMonitor.Properties;
using System.ServiceProcess;
using System.Management;

public delegate int FUNC(System.Collections.IList lst, SPSiteInfo spInfo);
