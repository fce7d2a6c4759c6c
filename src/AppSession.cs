/*
 * Holds the state of one working session: an identity (code and name), search inputs, run flags, a
 * settings object, lists for targets, results, logs and ids, three counters and a last-update
 * time. Each property passes straight through to its private field, with no checks and no locking.
 * The constructor gives every field a starting value. SetData swaps in new result and log lists
 * and restamps the time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
	public class AppSession
	{
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string LastProcess
		{
			get
			{
				return this.lastProcess;
			}
			set
			{
				this.lastProcess = value;
			}
		}

		public string SearchKeyword
		{
			get
			{
				return this.searchKeyword;
			}
			set
			{
				this.searchKeyword = value;
			}
		}

		public string Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		/// <summary>
		/// Starts at 10. The setter accepts any int, including zero or negative values.
		/// </summary>
		public int TargetLimit
		{
			get
			{
				return this.targetLimit;
			}
			set
			{
				this.targetLimit = value;
			}
		}

		public bool IsDebug
		{
			get
			{
				return this.isDebug;
			}
			set
			{
				this.isDebug = value;
			}
		}

		public bool IsLoadImage
		{
			get
			{
				return this.isLoadImage;
			}
			set
			{
				this.isLoadImage = value;
			}
		}

		/// <summary>
		/// Page and ScrollKe both start at 1, not 0.
		/// </summary>
		public int Page
		{
			get
			{
				return this.page;
			}
			set
			{
				this.page = value;
			}
		}

		public int ScrollKe
		{
			get
			{
				return this.scrollKe;
			}
			set
			{
				this.scrollKe = value;
			}
		}

		public bool IsProcessing
		{
			get
			{
				return this.isProcessing;
			}
			set
			{
				this.isProcessing = value;
			}
		}

		public bool IsStopScroll
		{
			get
			{
				return this.isStopScroll;
			}
			set
			{
				this.isStopScroll = value;
			}
		}

		public AppSettings Cfg
		{
			get
			{
				return this.cfg;
			}
			set
			{
				this.cfg = value;
			}
		}

		/// <summary>
		/// The setter replaces the list reference. Code still holding the old list keeps working on
		/// it and won't see the new one.
		/// </summary>
		public List<LeadTarget> Targets
		{
			get
			{
				return this.targets;
			}
			set
			{
				this.targets = value;
			}
		}

		public List<Lead> Results
		{
			get
			{
				return this.results;
			}
			set
			{
				this.results = value;
			}
		}

		public List<Log> Logs
		{
			get
			{
				return this.logs;
			}
			set
			{
				this.logs = value;
			}
		}

		public List<string> ListIds
		{
			get
			{
				return this.listIds;
			}
			set
			{
				this.listIds = value;
			}
		}

		public List<string> ListIdsStr
		{
			get
			{
				return this.listIdsStr;
			}
			set
			{
				this.listIdsStr = value;
			}
		}

		/// <summary>
		/// Starts at 0. Nothing in this class increments JmlInsert, JmlUpdate or JmlIgnored; they
		/// change only when callers assign them.
		/// </summary>
		public int JmlInsert
		{
			get
			{
				return this.jmlInsert;
			}
			set
			{
				this.jmlInsert = value;
			}
		}

		public int JmlUpdate
		{
			get
			{
				return this.jmlUpdate;
			}
			set
			{
				this.jmlUpdate = value;
			}
		}

		public int JmlIgnored
		{
			get
			{
				return this.jmlIgnored;
			}
			set
			{
				this.jmlIgnored = value;
			}
		}

		/// <summary>
		/// Kept in UTC. Only the constructor and SetData update it; assigning any other property
		/// leaves it unchanged.
		/// </summary>
		public DateTime LastUpdate
		{
			get
			{
				return this.lastUpdate;
			}
			set
			{
				this.lastUpdate = value;
			}
		}

		/// <summary>
		/// Code, Name and cfg are stored as passed, even if null. Every list starts as a new empty
		/// list, so it is non-null until a setter assigns null.
		/// </summary>
		public AppSession(string code, string name, AppSettings cfg)
		{
			this.Code = code;
			this.Name = name;
			this.LastProcess = "";
			this.SearchKeyword = "";
			this.Category = "";
			this.TargetLimit = 10;
			this.IsDebug = false;
			this.IsLoadImage = false;
			this.Page = 1;
			this.ScrollKe = 1;
			this.IsProcessing = false;
			this.IsStopScroll = false;
			this.Cfg = cfg;
			this.Targets = new List<LeadTarget>();
			this.Results = new List<Lead>();
			this.Logs = new List<Log>();
			this.ListIds = new List<string>();
			this.ListIdsStr = new List<string>();
			this.JmlInsert = 0;
			this.JmlUpdate = 0;
			this.JmlIgnored = 0;
			this.LastUpdate = DateTime.UtcNow;
		}

		/// <summary>
		/// The passed lists are stored by reference without copying, and null is accepted. Later
		/// changes the caller makes to these lists show up in the session.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			this.Results = results;
			this.Logs = logs;
			this.LastUpdate = DateTime.UtcNow;
		}

		private string code;

		private string name;

		private string lastProcess;

		private string searchKeyword;

		private string category;

		private int targetLimit;

		private bool isDebug;

		private bool isLoadImage;

		private int page;

		private int scrollKe;

		private bool isProcessing;

		private bool isStopScroll;

		private AppSettings cfg;

		private List<LeadTarget> targets;

		private List<Lead> results;

		private List<Log> logs;

		private List<string> listIds;

		private List<string> listIdsStr;

		private int jmlInsert;

		private int jmlUpdate;

		private int jmlIgnored;

		private DateTime lastUpdate;
	}
}
