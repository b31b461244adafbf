/*
 * Holds SAPnum, a manufacturing date, a serial number and a J1939 NAME, with defined-flags for
 * date, NAME and SAPnum, all false at construction.
 */
using System;

public class MyContext
{

	public uint SAPnum;
	public DateTime mfgDate;
	public string serNo;
	public J1939NAME SAandName;
	public bool mfgDateDefined;
	public bool J1939NAMEdefined;
	public bool SAPnumDefined;

	public MyContext()
	{
		SAandName = new J1939NAME();
		mfgDateDefined = false;
		J1939NAMEdefined = false;
		SAPnumDefined = false;
	}
}
