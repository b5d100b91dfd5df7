/*
 * Builds lists of WMI query objects, each made from a query string, an array of column names and a
 * FUNC callback that copies the returned rows into an SPSiteInfo. populateQuery builds the
 * operating system, hardware, service, IIS, SQL Server and SharePoint queries, and
 * populateIISQuery builds the IIS metabase queries. Each Post method takes the result as an IList
 * of string arrays, one per row, and reads columns by position, so position i means the i-th name
 * in that query's array. Both populate methods assign the shared queryList field. Post2007Address
 * only fills the site address while it is still "NA".
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

public class QueryClass {	
	/// <summary>
	/// Shared by both populate methods; each call points it at a fresh ArrayList, so only the most
	/// recently built list is held here.
	/// </summary>
	private IList queryList;
	/// <summary>
	/// Adds eleven queries in a fixed order; Post2010Address's query comes before
	/// Post2007Address's, so in list order the 2007 callback sees the 2010 result.
	/// </summary>
	public IList populateQuery(){
		queryList = new ArrayList();
		Query tempQuery;
		string []selectedVals;
        FUNC myFunc;
		
		myFunc =new FUNC(PostOSDetails);
		// The order of these names fixes the case numbers in PostOSDetails: 0 becomes siteName,
		// and 3 and 4 are the memory values it scales.
		selectedVals = new string[]{"csname" , "caption" , "version" , "FreePhysicalMemory" , "TotalVisibleMemorySize"};
		tempQuery = new Query("SELECT * FROM Win32_OperatingSystem",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		myFunc =new FUNC(PostProcessorDetails);
		selectedVals = new string[]{"Name" , "DeviceID" , "LoadPercentage"};
		tempQuery = new Query("SELECT * FROM Win32_Processor", selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals=new string[]{"Name"};
		myFunc =new FUNC(PostServiceDetails);
		// Only running services come back, so PostServiceDetails treats any name it does not see
		// as stopped.
		tempQuery = new Query("Select Name from Win32_Service WHERE State = 'Running'",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals=new string[]{	"Name","Size","FreeSpace"};
		myFunc =new FUNC(PostDiskDetails);
		tempQuery = new Query("Select * from Win32_LogicalDisk where DriveType=3",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		// These thirteen names must stay in step with cases 0 to 12 of PostIISDetails; inserting
		// one shifts every later field.
		selectedVals = new string[]{"Name","BytesSentPersec","BytesReceivedPersec","BytesTotalPersec","FilesSentPersec","FilesReceivedPersec","FilesPersec","CurrentAnonymousUsers","CurrentNonAnonymousUsers","AnonymousUsersPersec","NonAnonymousUsersPersec","CurrentConnections","ServiceUptime"};
		myFunc=new FUNC(PostIISDetails);
		tempQuery = new Query("select Name , BytesSentPersec , BytesReceivedPersec , BytesTotalPersec , FilesSentPersec , FilesReceivedPersec , FilesPersec , CurrentAnonymousUsers , CurrentNonAnonymousUsers , AnonymousUsersPersec , NonAnonymousUsersPersec , CurrentConnections , ServiceUptime from Win32_PerfRawData_W3SVC_WebService",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		// The first two names are the ratio and its base, which PostSqlBuffDetails divides; the
		// other four map to cases 2 to 5.
		selectedVals = new string[]{"Buffercachehitratio","Buffercachehitratio_Base","PagereadsPersec","PagewritesPersec","Totalpages","Freepages"};
		myFunc =new FUNC(PostSqlBuffDetails);
		tempQuery = new Query("Select * from Win32_PerfRawData_MSSQLSERVER_SQLServerBufferManager",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[] {"OptimizerMemoryKB","SQLCacheMemoryKB"};
		myFunc =new FUNC(PostSqlMemDetails);
		tempQuery = new Query("Select * from Win32_PerfRawData_MSSQLSERVER_SQLServerMemoryManager",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[] {"CurrentConnections","MaximumConnections"};
		myFunc =new FUNC(PostWebConnectionDetails);
		tempQuery = new Query("Select * from Win32_PerfFormattedData_W3SVC_WebService Where Name = '_Total'",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[] { "RequestsQueued","RequestsRejected"};
		myFunc =new FUNC(PostASPRequestDetails);
		tempQuery = new Query("Select * from Win32_PerfFormattedData_ASPNET_ASPNET",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[]{"Name"};
		myFunc=new FUNC(Post2010Address);
		tempQuery=new Query("select * from Win32_PerfRawData_MicrosoftWindowsSharePointSharePointServer_SharePointPublishingCache",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[]{"Name"};
		myFunc=new FUNC(Post2007Address);
		tempQuery=new Query("select * from Win32_PerfFormattedData_OfficeServerPerformanceMonitoring_SharePointPublishingCache",selectedVals,myFunc);
		queryList.Add(tempQuery);
		return queryList;
	}
	
	/// <summary>
	/// Adds six metabase queries; the first one returns two columns that PostIIsVersionDetails
	/// joins.
	/// </summary>
	public IList populateIISQuery(){
		queryList = new ArrayList();
		Query tempQuery;
		string [] selectedVals;
		selectedVals = new string[]{"MajorIIsVersionNumber","MinorIIsVersionNumber"};
		FUNC myFunc=new FUNC(PostIIsVersionDetails);
		tempQuery = new Query("Select MajorIIsVersionNumber,MinorIIsVersionNumber from IIsWebInfo",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[]{"DisplayName","Name","PathName","Started","State","Status","SystemName","ServiceType"};
		myFunc = new FUNC(PostIIsStatusDetails);
		tempQuery = new Query("Select DisplayName, Name, PathName, Started, State, Status, SystemName, ServiceType from IIsWebService",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[]{"Name"};
		myFunc =new FUNC(PostIIsWebDirDetails);
		tempQuery = new Query("Select Name from IIsWebDirectory",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[]{"Name"};
		myFunc = new FUNC(PostIIsWebVirtualDirDetails);
		tempQuery = new Query("Select Name from IIsWebVirtualDir",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals = new string[]{"Name"};
		myFunc = new FUNC(PostIIsFTPService);
		tempQuery = new Query("Select Name from IIsFtpService",selectedVals,myFunc);
		queryList.Add(tempQuery);
		
		selectedVals=new string [] {"Name"};
		myFunc=new FUNC(PostASPVersion);
		tempQuery=new Query("select Name from IIsFilter",selectedVals,myFunc);
		queryList.Add(tempQuery);
		return queryList;
	}
	
	/// <summary>
	/// Keeps only the trimmed first column of each row; a zero-length row adds nothing, and an
	/// empty result still replaces iisWebDirectory with an empty list.
	/// </summary>
	public int PostIIsWebDirDetails(IList result , SPSiteInfo spInfo){
		ArrayList iisListDir= new ArrayList();
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				if(i==0){
					iisListDir.Add(lstVal[i].Trim());
				}
			}
		}
		spInfo.iisWebDirectory=iisListDir;
		return 1;
		
	}
	/// <summary>
	/// Same first-column pattern as PostIIsWebDirDetails, but stored in iisWebVirtualDir.
	/// </summary>
	public int PostIIsWebVirtualDirDetails(IList result , SPSiteInfo spInfo){
		ArrayList iisListDir= new ArrayList();
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				if(i==0){
					iisListDir.Add(lstVal[i].Trim());
				}
			}
		}
		spInfo.iisWebVirtualDir=iisListDir;
		return 1;
	}
	/// <summary>
	/// Same first-column pattern, stored in iisFTPServices.
	/// </summary>
	public int PostIIsFTPService(IList result , SPSiteInfo spInfo){
		ArrayList iisListDir= new ArrayList();
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				if(i==0){
					iisListDir.Add(lstVal[i].Trim());
				}
			}
		}
		spInfo.iisFTPServices=iisListDir;
		return 1;
	}
	
	/// <summary>
	/// Every row writes the same eight fields, so with several rows the last row's values remain;
	/// columns past index 7 are ignored.
	/// </summary>
	public int PostIIsStatusDetails(IList result , SPSiteInfo spInfo){
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						spInfo.iisDisplayName=lstVal[i].Trim();
						break;
					case 1:
						spInfo.iisName=lstVal[i].Trim();
						break;
					case 2:
						spInfo.iisPathName=lstVal[i].Trim();
						break;
					case 3:
						spInfo.iisStarted=lstVal[i].Trim();
						break;
					case 4:
						spInfo.iisState=lstVal[i].Trim();
						break;
					case 5:
						spInfo.iisStatus=lstVal[i].Trim();
						break;
					case 6:
						spInfo.iisSystemName=lstVal[i].Trim();
						break;
					case 7:
						spInfo.iisServiceType=lstVal[i].Trim();
						break;
				}
			}
		}
		return 1;
	}
	/// <summary>
	/// Joins columns 0 and 1 with a dot, so "6" and "0" give "6.0"; the i++ skips column 1. A row
	/// with only one column makes lstVal[i+1] throw IndexOutOfRangeException.
	/// </summary>
	public int PostIIsVersionDetails(IList result , SPSiteInfo spInfo){
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				if(i==0){
					spInfo.iisVersionNumber=(lstVal[i]).Trim()+"."+(lstVal[i+1]).Trim();
					i++;
				}
			}
		}
		return 1;
	}
	/// <summary>
	/// With several rows, the last row's values are the ones kept.
	/// </summary>
	public int PostOSDetails(IList result , SPSiteInfo spInfo){
		double tempNumber;
		foreach (String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						spInfo.siteName = lstVal[i].Trim();
						break;
					case 1:
						spInfo.osName = lstVal[i].Trim();
						break;
					case 2: 
						spInfo.osVersion = lstVal[i].Trim();
						break;
					case 3:
						if(String.Compare(lstVal[i],"NA",true)!=0){
							// Divides by 1048576 (1024 × 1024); for example "2097152" becomes 2
							// and "3145728" becomes 3.
							tempNumber = Convert.ToDouble(lstVal[i])/1048576;
							spInfo.freeMemory= Convert.ToString(tempNumber);
						}else{
							spInfo.freeMemory = "NA";
						}
						break;
					case 4:
						if(String.Compare(lstVal[i],"NA",true)!=0){
							tempNumber = Convert.ToDouble(lstVal[i])/1048576;
							spInfo.totalMemory = Convert.ToString(tempNumber);
						}else{
							spInfo.totalMemory = "NA";
						}
						break;
				}
			}
		}
		return 1;
	}//OS Details
	/// <summary>
	/// Sets all five flags to "Stopped" first, so a service absent from the result still gets a
	/// value.
	/// </summary>
	public int PostServiceDetails(IList result , SPSiteInfo spInfo){
		spInfo.svcSPSearch="Stopped";
		spInfo.svcSPTimerV3="Stopped";
		spInfo.svcSPTrace="Stopped";
		spInfo.svcDCLauncher="Stopped";
		spInfo.svcDCLoadBal="Stopped";
		
			foreach (String[] lstVal in result){
				// Checks only the first column with a prefix match, so any name beginning with
				// "SPTimer" also counts. The else-if chain lets a row set at most one flag.
				if(lstVal[0].StartsWith("SPSearch")){
					spInfo.svcSPSearch="Running";
				}else if(lstVal[0].StartsWith("SPTimer")){
					spInfo.svcSPTimerV3="Running";
				}else if(lstVal[0].StartsWith("SPTrace")){
					spInfo.svcSPTrace="Running";
				}else if(lstVal[0].StartsWith("DCLauncher")){
					spInfo.svcDCLauncher="Running";
				}else if(lstVal[0].StartsWith("DCLoadBalancer")){
					spInfo.svcDCLoadBal="Running";
				}
			}
		return 2;
	}//Service Details
	/// <summary>
	/// As in PostIIsStatusDetails, later rows overwrite earlier ones. Positions follow the thirteen
	/// names given in populateQuery.
	/// </summary>
	public int PostIISDetails(IList result , SPSiteInfo spInfo){
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
			switch(i){
				case 0: 
					spInfo.iisVersionName = lstVal[i].Trim();
					break;
				case 1: 
					spInfo.iisBytesSentPersec = lstVal[i].Trim();
					break;
				case 2: 
					spInfo.iisBytesReceivedPersec = lstVal[i].Trim();
					break;
				case 3: 
					spInfo.iisBytesTotalPersec = lstVal[i].Trim();
					break;
				case 4: 
					spInfo.iisFilesSentPersec = lstVal[i].Trim();
					break;
				case 5: 
					spInfo.iisFilesReceivedPersec = lstVal[i].Trim();
					break;
				case 6: 
					spInfo.iisFilesPersec = lstVal[i].Trim();
					break;
				case 7: 
					spInfo.iisCurrentAnonymousUsers = lstVal[i].Trim();
					break;
				case 8: 
					spInfo.iisCurrentNonAnonymousUsers = lstVal[i].Trim();
					break;
				case 9: 
					spInfo.iisAnonymousUsersPersec = lstVal[i].Trim();
					break;
				case 10: 
					spInfo.iisNonAnonymousUsersPersec = lstVal[i].Trim();
					break;
				case 11: 
					spInfo.iisCurrentConnections = lstVal[i].Trim();
					break;
				case 12: 
					spInfo.iisServiceUptime = lstVal[i].Trim();
					break;			
				}	
			}
		}
		return 3;	
	}//IIS Details
	/// <summary>
	/// Builds three parallel arrays sized by the row count, where index count is the row number. A
	/// row with fewer than three columns leaves null in the arrays it does not reach.
	/// </summary>
	public int PostProcessorDetails(IList result, SPSiteInfo spInfo){
		ProcessorDetails tempPD = new ProcessorDetails();
		string [] nameCPU=new string[result.Count];
		string [] deviceIDCPU=new string[result.Count];
		string [] loadCPU=new string[result.Count];
		int count=0;
		foreach (String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						nameCPU[count] = lstVal[i].Trim();
						break;
					case 1:
						deviceIDCPU[count]= lstVal[i].Trim();
						break;
					case 2:
						try{
							loadCPU[count]=lstVal[i].Trim();
						}catch(FormatException){
							loadCPU[count]="NA";
						}
						break;
				}	
			}
			count++;
		}
		tempPD.nameCPU = nameCPU;
		tempPD.deviceIDCPU = deviceIDCPU;
		tempPD.loadCPU = loadCPU;
		spInfo.cpuDet=tempPD;
		return 1;
	}//Processor Details
	/// <summary>
	/// Parallel arrays again: entry k of each array describes the k-th disk row. Unlike most
	/// callbacks here, this one returns 4.
	/// </summary>
	public int PostDiskDetails(IList result , SPSiteInfo spInfo){
		DiskDetails tempDD = new DiskDetails();
		string [] nameDisk=new string[result.Count];
		string [] totDiskSpace = new string[result.Count];
		string [] freeSpace= new string[result.Count];
		int count=0;
		foreach (String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						nameDisk[count] = lstVal[i].Trim();
						break;
					case 1:
						totDiskSpace[count] = lstVal[i].Trim();
						break;
					case 2:
						freeSpace[count] = lstVal[i].Trim();
						break;
				}	
			}
			count++;
		}
		tempDD.nameDisk = nameDisk;
		tempDD.totDiskSpace = totDiskSpace;
		tempDD.freeSpace = freeSpace;
		spInfo.diskDet = tempDD;
		return 4;
	}//Disk Details
	/// <summary>
	/// Each row builds a new SQLBuffDetails and overwrites sqlBuffDet, so the last row is kept.
	/// </summary>
	public int PostSqlBuffDetails(IList result, SPSiteInfo spInfo){
		foreach (String[] lstVal in result){
			SQLBuffDetails tempSD = new SQLBuffDetails();
			// The defaults 0 and 1 make a missing or unparsable ratio come out as 0 instead of
			// dividing by zero.
			double bufferRatio= 0;
			double bufferRatioBase = 1;
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						try{
						bufferRatio = Convert.ToDouble(lstVal[i].Trim());
						}catch(Exception){
						bufferRatio = 0;
						}
						break;
					case 1: 
						try{
						bufferRatioBase = Convert.ToDouble(lstVal[i].Trim());
						}catch(Exception){
						bufferRatioBase = 1;
						}
						break;
					case 2:
						try{
						tempSD.pageRead=lstVal[i].Trim();
						}catch(Exception){
						tempSD.pageRead="NA";
						}
						break;
					case 3: 
						try{
						tempSD.pagewrite=lstVal[i].Trim();
						}catch(Exception){
						tempSD.pagewrite="NA";
						}
						break;
					case 4:
						try{
						tempSD.totalPages=lstVal[i].Trim();
						}catch(Exception){
						tempSD.totalPages="NA";
						}
						break;
					case 5:
						try{
						tempSD.freePages=lstVal[i].Trim();
						}catch(Exception){
						tempSD.freePages="NA";
						}
						break;
				}
			}
			// Scales to a percentage rounded to two places; for example 450 over 500 gives "90".
			// If the base parses as 0, double division gives Infinity or NaN and no exception.
			tempSD.bufferRatio=Convert.ToString(Math.Round((bufferRatio/bufferRatioBase) *100,2));
			spInfo.sqlBuffDet=tempSD;
		}
		return 1;
	}//SQL Buffer Details
	/// <summary>
	/// Like PostSqlBuffDetails, it creates a new object for each row, and the last row wins.
	/// </summary>
	public int PostSqlMemDetails(IList result, SPSiteInfo spInfo){
		foreach(String[] lstVal in result){
			SQLMemDetails tempSD = new SQLMemDetails();
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						tempSD.sqlOptimizerMem=lstVal[i].Trim();
						break;
					case 1:
						tempSD.sqlCacheMem=lstVal[i].Trim();
						break;
				}
			}
		spInfo.sqlMemDet = tempSD;
		}
		return 1;
	}//SQL Memory Details
	
	/// <summary>
	/// Columns 0 and 1 follow the CurrentConnections, MaximumConnections order given in
	/// populateQuery. Later rows overwrite earlier ones.
	/// </summary>
	public int PostWebConnectionDetails(IList result , SPSiteInfo spInfo){
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						spInfo.webCurrentConnection = lstVal[i].Trim();
						break;
					case 1:
						spInfo.webMaxConnection = lstVal[i].Trim();
						break;
				}
			}
		}
		return 1;
	}
	
	/// <summary>
	/// Columns 0 and 1 follow the RequestsQueued, RequestsRejected order; later rows overwrite
	/// earlier ones.
	/// </summary>
	public int PostASPRequestDetails(IList result , SPSiteInfo spInfo){
		foreach(String[] lstVal in result){
			for(int i=0;i<lstVal.Length;i++){
				switch(i){
					case 0:
						spInfo.aspRequestQueued = lstVal[i].Trim();
						break;
					case 1:
						spInfo.aspRequestRejected = lstVal[i].Trim();
						break;
				}
			}
		}
		return 1;
	}
	
	/// <summary>
	/// Reads only the first row's first column. An empty result leaves spSiteAddress unchanged.
	/// </summary>
	public int Post2010Address(IList result , SPSiteInfo spInfo){
		foreach(String [] lstVal in result){
			spInfo.spSiteAddress = lstVal[0].Trim();
			break;
		}
		return 1;
	}
	/// <summary>
	/// Looks at the first row only. It writes the address when that column is not "NA" and
	/// spSiteAddress is exactly "NA", so a value already set by Post2010Address is kept. Unlike
	/// PostOSDetails, both comparisons here are case-sensitive.
	/// </summary>
	public int Post2007Address(IList result , SPSiteInfo spInfo){
		foreach(String [] lstVal in result){
			if(lstVal[0].Trim()!="NA"){
				if(spInfo.spSiteAddress == "NA"){
					spInfo.spSiteAddress = lstVal[0].Trim();
				}
			}
			break;
		}
		return 1;
	}
	/// <summary>
	/// Resets the version to "NA" and then splits the first row's first column on '/'. For example,
	/// "Filters/ASP.NET_2.0" yields "ASP.NET_2.0"; if several segments start with "ASP", the last
	/// one wins.
	/// </summary>
	public int PostASPVersion(IList result , SPSiteInfo spInfo){
		string [] values=null;
		spInfo.ASPNetVersion = "NA";
		foreach(String [] lstVal in result){
			values = lstVal[0].Split('/');
			for(int i=0;i<values.Length;i++){
				if(values[i].StartsWith("ASP")){
					spInfo.ASPNetVersion =values[i];
				}
			}
			break;
		}
		return 1;
	}
}
