/*
 * Holds the mutable state of one collecting run as plain get/set properties over private fields,
 * with no checks on any value. The constructor gives every field a start value and fresh empty
 * lists, and SetData later swaps in whole result and log lists while stamping the update time.
 * Callers share the lists by reference, so adding to them changes the session directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin;

public class AppSession
{
	/// <summary>
	/// Each backing field is hidden from the debugger so only the matching property shows when
	/// inspecting a session.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string mCode;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string mName;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string mLastProcess;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string mSearchKeyword;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string mCategory;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int mTargetLimit;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool mIsDebug;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool mIsLoadImage;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int mPage;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int mScrollKe;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool mIsProcessing;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool mIsStopScroll;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private AppSettings mCfg;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<LeadTarget> mTargets;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<Lead> mResults;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<Log> mLogs;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<string> mListIds;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<string> mListIdsStr;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int mJmlInsert;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int mJmlUpdate;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int mJmlIgnored;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime mLastUpdate;

	public string Code
	{
		get
		{
			return mCode;
		}
		set
		{
			mCode = value;
		}
	}

	public string Name
	{
		get
		{
			return mName;
		}
		set
		{
			mName = value;
		}
	}

	public string LastProcess
	{
		get
		{
			return mLastProcess;
		}
		set
		{
			mLastProcess = value;
		}
	}

	public string SearchKeyword
	{
		get
		{
			return mSearchKeyword;
		}
		set
		{
			mSearchKeyword = value;
		}
	}

	public string Category
	{
		get
		{
			return mCategory;
		}
		set
		{
			mCategory = value;
		}
	}

	/// <summary>
	/// No range check is made, so zero or negative limits are stored as given.
	/// </summary>
	public int TargetLimit
	{
		get
		{
			return mTargetLimit;
		}
		set
		{
			mTargetLimit = value;
		}
	}

	public bool IsDebug
	{
		get
		{
			return mIsDebug;
		}
		set
		{
			mIsDebug = value;
		}
	}

	public bool IsLoadImage
	{
		get
		{
			return mIsLoadImage;
		}
		set
		{
			mIsLoadImage = value;
		}
	}

	/// <summary>
	/// Page and ScrollKe both start at 1 in the constructor, so counting is one-based.
	/// </summary>
	public int Page
	{
		get
		{
			return mPage;
		}
		set
		{
			mPage = value;
		}
	}

	public int ScrollKe
	{
		get
		{
			return mScrollKe;
		}
		set
		{
			mScrollKe = value;
		}
	}

	public bool IsProcessing
	{
		get
		{
			return mIsProcessing;
		}
		set
		{
			mIsProcessing = value;
		}
	}

	public bool IsStopScroll
	{
		get
		{
			return mIsStopScroll;
		}
		set
		{
			mIsStopScroll = value;
		}
	}

	public AppSettings Cfg
	{
		get
		{
			return mCfg;
		}
		set
		{
			mCfg = value;
		}
	}

	/// <summary>
	/// The list itself is returned, not a copy, and the setter accepts any list, including null.
	/// </summary>
	public List<LeadTarget> Targets
	{
		get
		{
			return mTargets;
		}
		set
		{
			mTargets = value;
		}
	}

	public List<Lead> Results
	{
		get
		{
			return mResults;
		}
		set
		{
			mResults = value;
		}
	}

	public List<Log> Logs
	{
		get
		{
			return mLogs;
		}
		set
		{
			mLogs = value;
		}
	}

	public List<string> ListIds
	{
		get
		{
			return mListIds;
		}
		set
		{
			mListIds = value;
		}
	}

	public List<string> ListIdsStr
	{
		get
		{
			return mListIdsStr;
		}
		set
		{
			mListIdsStr = value;
		}
	}

	/// <summary>
	/// The insert, update and ignored counters start at zero and change only through their setters,
	/// so callers must read, add and write back.
	/// </summary>
	public int JmlInsert
	{
		get
		{
			return mJmlInsert;
		}
		set
		{
			mJmlInsert = value;
		}
	}

	public int JmlUpdate
	{
		get
		{
			return mJmlUpdate;
		}
		set
		{
			mJmlUpdate = value;
		}
	}

	public int JmlIgnored
	{
		get
		{
			return mJmlIgnored;
		}
		set
		{
			mJmlIgnored = value;
		}
	}

	/// <summary>
	/// Always set from DateTime.UtcNow in this class, so values are UTC.
	/// </summary>
	public DateTime LastUpdate
	{
		get
		{
			return mLastUpdate;
		}
		set
		{
			mLastUpdate = value;
		}
	}

	/// <summary>
	/// Every list starts empty rather than null, so callers can add items at once; cfg is stored as
	/// passed.
	/// </summary>
	public AppSession(string code, string name, AppSettings cfg)
	{
		Code = code;
		Name = name;
		LastProcess = "";
		SearchKeyword = "";
		// Category is the only start value computed at runtime rather than given as a literal.
		Category = Module1.SERT("\u20CD⃦⃪⃨⃯⃭⃬⃩⃢⃮⃢⃪⃰⃰₣\u20F7\u20F6\u20F1\u20F7⃢⃰", 1526145155);
		TargetLimit = 10;
		IsDebug = false;
		IsLoadImage = false;
		Page = 1;
		ScrollKe = 1;
		IsProcessing = false;
		IsStopScroll = false;
		Cfg = cfg;
		Targets = new List<LeadTarget>();
		Results = new List<Lead>();
		Logs = new List<Log>();
		ListIds = new List<string>();
		ListIdsStr = new List<string>();
		JmlInsert = 0;
		JmlUpdate = 0;
		JmlIgnored = 0;
		// Set last so the stamp marks the end of initialisation.
		LastUpdate = DateTime.UtcNow;
	}

	/// <summary>
	/// Replaces both lists with the caller's own instances and refreshes LastUpdate; Targets, the
	/// id lists and the counters keep their current values.
	/// </summary>
	public void SetData(List<Lead> results, List<Log> logs)
	{
		Results = results;
		Logs = logs;
		LastUpdate = DateTime.UtcNow;
	}
}
