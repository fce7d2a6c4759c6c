/*
 * Reads a settings file named by the first argument, then reads each later argument as a user JSON
 * file, printing its id, name, phone and phone flag tab-separated and adding one empty Lead per
 * file. The leads go into the session with an empty log list, the session is printed as indented
 * JSON, and the settings dialog is shown modally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Obsalin
{
	public static class Program
	{
		/// <summary>
		/// Windows Forms dialogs need a single-threaded apartment on the main thread.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			AppSettings cfg = JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(args[0]));
			AppSession session = new AppSession("msk_kupiprodai_ru", "Moscow kupiprodai.ru", cfg);
			List<Lead> results = new List<Lead>();
			// Starts at 1 because the settings file takes index 0.
			for (int i = 1; i < args.Length; i++)
			{
				IndonetworkUserData user = JsonConvert.DeserializeObject<IndonetworkUser>(File.ReadAllText(args[i])).data;
				Console.WriteLine("{0}\t{1}\t{2}\t{3}", user.id, user.name, user.phone, user.has_phone);
				results.Add(new Lead());
			}
			session.SetData(results, new List<Log>());
			Console.WriteLine(JsonConvert.SerializeObject(session, Formatting.Indented));
			using (FrmMskKupiprodaiRuSetting form = new FrmMskKupiprodaiRuSetting())
			{
				Console.WriteLine(form.ShowDialog());
			}
		}
	}
}
