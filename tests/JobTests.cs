/*
 * Four xUnit facts check JSON handling and session and dialog behaviour. They cover settings
 * round-tripping with defaults kept, SetData storing the given lists and stamping LastUpdate, and
 * user data read with and without optional fields. The last fact checks that the settings dialog
 * closes with OK through its accept button. Each fact builds its own objects, so they share no
 * state and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin
{
	public class JobTests
	{
		[Fact]
		public void SettingsReadKeepDefaultsAndRoundTrip()
		{
			// Json.NET accepts single-quoted JSON; fields left out keep their constructor
			// defaults.
			AppSettings cfg = JsonConvert.DeserializeObject<AppSettings>("{'Username':'ivan','IsSaveOnlyHasPhone':true,'IntervalListMax':9}");
			Assert.Equal("ivan", cfg.Username);
			Assert.True(cfg.IsSaveOnlyHasPhone);
			Assert.Equal(9, cfg.IntervalListMax);
			string written = JsonConvert.SerializeObject(cfg);
			// Comparing whole serialized strings checks every property at once, not just the three
			// asserted above.
			Assert.Equal(JsonConvert.SerializeObject(new AppSettings { Username = "ivan", IsSaveOnlyHasPhone = true, IntervalListMax = 9 }), written);
			Assert.Equal(JsonConvert.SerializeObject(new AppSettings()), JsonConvert.SerializeObject(JsonConvert.DeserializeObject<AppSettings>("{}")));
			AppSettings again = JsonConvert.DeserializeObject<AppSettings>(written);
			Assert.Equal("ivan", again.Username);
			Assert.Equal(written, JsonConvert.SerializeObject(again));
		}

		[Fact]
		public void SessionSetDataTakesResultsAndLogs()
		{
			AppSession session = new AppSession("msk_kupiprodai_ru", "Moscow kupiprodai.ru", new AppSettings());
			List<Lead> results = new List<Lead> { new Lead() };
			List<Log> logs = new List<Log> { new Log() };
			// Setting MinValue first means the later check can only pass if SetData itself stamped
			// a fresh time.
			session.LastUpdate = DateTime.MinValue;
			DateTime before = DateTime.UtcNow;
			session.SetData(results, logs);
			// Same checks reference identity, so the lists must be stored as given, not copied.
			Assert.Same(results, session.Results);
			Assert.Same(logs, session.Logs);
			Assert.True(session.LastUpdate >= before);
		}

		[Fact]
		public void IndonetworkUserReadsWithAndWithoutImagesAndAddress()
		{
			// Two empty objects in images still count as two elements.
			IndonetworkUserData user = JsonConvert.DeserializeObject<IndonetworkUser>("{'data':{'id':7,'name':'Olga','phone':'+79160000000','has_phone':true,'images':[{},{}],'showroom_address':{}}}").data;
			Assert.Equal(7, user.id);
			Assert.Equal("Olga", user.name);
			Assert.Equal("+79160000000", user.phone);
			Assert.True(user.has_phone);
			Assert.Equal(2, user.images.Length);
			Assert.NotNull(user.showroom_address);
			// A missing images key and an explicit null address both leave the fields null.
			IndonetworkUserData bare = JsonConvert.DeserializeObject<IndonetworkUser>("{'data':{'id':8,'showroom_address':null}}").data;
			Assert.Null(bare.images);
			Assert.Null(bare.showroom_address);
		}

		[Fact]
		public void SettingsDialogOpensAndAcceptsWithOk()
		{
			using (FrmMskKupiprodaiRuSetting form = new FrmMskKupiprodaiRuSetting())
			{
				// Show is non-modal, so the test keeps running; clicking the accept button then
				// sets DialogResult to OK.
				form.Show();
				Assert.True(form.Visible);
				((Button)form.AcceptButton).PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
		}
	}
}
