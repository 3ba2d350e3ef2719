/*
 * Keeps the app's offline content in one local SQLite file: feed items, categories, papers,
 * releases, books, songs and competitions. Every method shares one static async connection.
 * InitializeDatabase opens it and creates the tables, and the other methods call CheckDatabase
 * first, which opens the connection if needed but never creates tables. Most save methods insert a
 * row only when its id is absent, while feeds, songs and papers are written with
 * insert-or-replace. Downloaded binary payloads are stored as Base64 strings on existing rows.
 */
using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Global.App.Data
{
	/// <summary>
	/// Static repository class for accessing database
	/// </summary>
	public class Repository
	{
		/// <summary>
		/// The shared connection stays null until InitializeDatabase or CheckDatabase assigns it.
		/// Every async method goes through it.
		/// </summary>
		static SQLiteAsyncConnection database;

		public static async Task InitializeDatabase()
		{
			// The file "Global_data" in the Personal special folder. CheckDatabase and GetBookSync
			// build the same path, so all three must change together.
			var databasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Global_data");
			
			database = new SQLiteAsyncConnection(databasePath);

			// CreateTableAsync leaves an existing table and its rows in place, so calling this on
			// every start keeps stored data.
			await database.CreateTableAsync<FeedItem>();
			await database.CreateTableAsync<Paper>();
			await database.CreateTableAsync<Release>();
			await database.CreateTableAsync<Book>();
			await database.CreateTableAsync<Category>();
			await database.CreateTableAsync<FeedItemCategory>();
			await database.CreateTableAsync<Artist>();
			await database.CreateTableAsync<Song>();
			await database.CreateTableAsync<Competition>();
		}

		/// <summary>
		/// Erases every stored row by dropping all nine tables and then creating them empty with
		/// the current schema.
		/// </summary>
		public static async Task RecreateTables()
		{
			CheckDatabase();

			await database.DropTableAsync<FeedItem>();
			await database.DropTableAsync<Paper>();
			await database.DropTableAsync<Release>();
			await database.DropTableAsync<Book>();
			await database.DropTableAsync<Category>();
			await database.DropTableAsync<FeedItemCategory>();
			await database.DropTableAsync<Artist>();
			await database.DropTableAsync<Song>();
			await database.DropTableAsync<Competition>();

			await database.CreateTableAsync<FeedItem>();
			await database.CreateTableAsync<Paper>();
			await database.CreateTableAsync<Release>();
			await database.CreateTableAsync<Book>();
			await database.CreateTableAsync<Category>();
			await database.CreateTableAsync<FeedItemCategory>();
			await database.CreateTableAsync<Artist>();
			await database.CreateTableAsync<Song>();
			await database.CreateTableAsync<Competition>();
		}

		public static async Task DeleteOldData(int count)
		{
			CheckDatabase();

			// Keeps only the newest count rows of the Feeds table by PublishDate. For example,
			// with count 50 and 80 stored rows, the 30 oldest are deleted. A count of 0 deletes
			// every row, and SQLite treats a negative LIMIT as unlimited, so nothing is deleted.
			string sql = String.Format("DELETE FROM Feeds WHERE Id NOT IN (SELECT Id FROM Feeds ORDER BY PublishDate DESC LIMIT {0})", count);

			await database.ExecuteAsync(sql);
		}




		internal static async Task<List<Song>> GetSongs()
		{
			CheckDatabase();

			var data = await database.GetAllWithChildrenAsync<Song>();

			// Loads every song with its children, then sorts them in memory so the highest Id
			// comes first.
			return data.OrderByDescending(x => x.Id).ToList();
		}

		public static async Task SaveSongs(List<Song> songs)
		{
			CheckDatabase();

			await database.InsertOrReplaceAllWithChildrenAsync(songs);
		}



		internal static async Task<Competition> GetCompetition(long competitionId)
		{
			CheckDatabase();
			return await database.Table<Competition>().Where(x => x.Id == competitionId).FirstOrDefaultAsync();
		}

		internal static async Task<List<Competition>> GetCompetitions()
		{
			CheckDatabase();
			return await database.Table<Competition>().OrderByDescending(x => x.Expiry).ToListAsync();
		}

		public static async Task SaveCompetition(Competition competition)
		{
			CheckDatabase();

			// Inserts only a competition whose Id is not stored. An existing row is left
			// untouched, so registration fields written by MarkAsRegistered survive a later save.
			var count = await database.Table<Competition>().Where(x => x.Id == competition.Id).CountAsync();
			if (count < 1)
				await database.InsertAsync(competition);
		}

		/// <summary>
		/// Does nothing when no competition with this id is stored.
		/// </summary>
		public static async Task MarkAsRegistered(long competitionId, string name, string phone, string location, string hash)
		{
			CheckDatabase();

			var competition = await database.Table<Competition>().Where(x => x.Id == competitionId).FirstOrDefaultAsync();
			if(competition != null)
			{
				competition.Registered = true;
				competition.RegisteredName = name;
				competition.RegisteredPhone = phone;
				competition.RegisteredLocation = location;
				competition.RegisteredHash = hash;
				await database.UpdateAsync(competition);
			}
		}

		public static async Task SaveCategories(List<Category> subs)
		{
			CheckDatabase();

			// The id is read into a local because sqlite-net cannot translate subs[i] inside the
			// query expression; a failure on one category is swallowed so the rest still save.
			for (var i = 0; i < subs.Count; i++)
			{
				try
				{
					var id = subs[i].ID;
					var item = await database.Table<Category>().Where(x => x.ID == id).FirstOrDefaultAsync();
					if (item == null)
						await database.InsertAsync(subs[i]);
					else
					{
						// Only LastUpdated is copied from the incoming category. Its other fields
						// are ignored for a row that already exists.
						item.LastUpdated = subs[i].LastUpdated;

						await database.UpdateAsync(item);
					}
				}
				catch
				{

				}
			}
		}

        public static async Task<List<Category>> GetCategories()
        {
			CheckDatabase();
			return await database.Table<Category>().OrderBy(x => x.Name).ToListAsync();
        }

		public static async Task<Category> GetCategory(int id)
		{
			CheckDatabase();
			return await database.Table<Category>().Where(x => x.ID == id).FirstOrDefaultAsync();
		}

		public static async Task<Category> GetCategory(string name)
		{
			CheckDatabase();
			return await database.Table<Category>().Where(x => x.Name == name).FirstOrDefaultAsync();
        }
		/// <summary>
		/// Runs one query per id. The result follows the order of ids, skips ids that are not
		/// stored and repeats a category for duplicate ids.
		/// </summary>
		public static async Task<List<Category>> GetCategories(IEnumerable<int> ids)
		{
			CheckDatabase();

			var cats = new List<Category>();

			foreach (var id in ids)
			{
				var category = await database.Table<Category>().Where(x => x.ID == id).FirstOrDefaultAsync();

				if(category!=null)
					cats.Add(category);
			}

			return cats;
		}

		



		public static async Task SaveFeeds(IEnumerable<FeedItem> newsItems)
		{
			// A null sequence is ignored without touching the database.
			if (newsItems != null)
			{
				CheckDatabase();

				await database.InsertOrReplaceAllWithChildrenAsync(newsItems);
			}
		}



		public static async Task<List<FeedItem>> GetFeeds(string topic = "News", int count = 50)
        {
            CheckDatabase();

			// "News" and "all" exclude items whose Url contains "youtube.com/". "Videos" instead
			// tests Content for that text. "PlaylistVideos" needs Content to equal
			// "playlistvideos" exactly. Any other topic is treated as a category name.
			if(topic == "News" || topic=="all")
			{
				return await database.Table<FeedItem>().Where(x => x.Url.Contains("youtube.com/") == false).OrderByDescending(x => x.PublishDate).Take(count).ToListAsync();
			}
			else if(topic == "Videos")
			{
				return await database.Table<FeedItem>().Where(x => x.Content.Contains("youtube.com/")==true).OrderByDescending(x => x.PublishDate).Take(count).ToListAsync();
			}
			else if (topic == "PlaylistVideos")
			{
				return await database.Table<FeedItem>().Where(x => x.Content=="playlistvideos").OrderByDescending(x => x.PublishDate).Take(count).ToListAsync();
			}
			else
			{
				var cat = await database.Table<Category>().Where(x => x.Name == topic).FirstOrDefaultAsync();

				if (cat != null)
				{
					// Loads the category together with its Feeds relation through SQLite-Net
					// Extensions. This path returns all linked items newest first, without
					// applying count.
					var withCat = await database.GetWithChildrenAsync<Category>(cat.ID);

					return withCat.Feeds.OrderByDescending(x => x.PublishDate).ToList();
				}
				else
				{
					return new List<FeedItem>();
				}
			}
            
        }

		public static async Task<FeedItem> GetNewsItem(string url)
        {
            CheckDatabase();

			// Feed items are keyed by their url, so the url is compared against Id.
			return await database.Table<FeedItem>().Where(x => x.Id == url).FirstOrDefaultAsync();
        }







        public static async Task<Release> GetRelease(long id)
        {
            CheckDatabase();

			return await database.Table<Release>().Where(x => x.Id == id).FirstOrDefaultAsync();
        }


		public static async Task<List<Release>> GetReleases(int count = 20)
		{
			CheckDatabase();

			return await database.Table<Release>().OrderByDescending(x => x.Date).Take(count).ToListAsync();
		}


        public static async Task SaveReleases(IEnumerable<Release> releases)
        {
			CheckDatabase();

			foreach(var release in releases)
			{
				// Only new releases are inserted. A release that is already stored keeps its saved
				// fields, including DocumentData and Purchased.
				var items = await database.Table<Release>().Where(x => x.Id == release.Id).ToListAsync();
				if (items.Count == 0)
					await database.InsertAsync(release);
			}
		}

		public static async Task SaveReleaseData(long releaseId, byte[] data)
		{
			CheckDatabase();
			var item = await database.Table<Release>().Where(x => x.Id == releaseId).FirstOrDefaultAsync();

			if (item != null)
			{
				// Stored as Base64 text, which grows the size by about a third: 3 bytes become 4
				// characters. Readers must decode it with Convert.FromBase64String.
				item.DocumentData = Convert.ToBase64String(data);

				await database.UpdateAsync(item);
			}
		}

		public static async Task UpdateReleasePurchase(long releaseId, bool purchased)
		{
			CheckDatabase();
			var item = await database.Table<Release>().Where(x => x.Id == releaseId).FirstOrDefaultAsync();

			if (item != null)
			{
				// Overwrites the stored flag in either direction. An unknown releaseId does
				// nothing.
				item.Purchased = purchased;

				await database.UpdateAsync(item);
			}
		}





		public static async Task<Book> GetBook(int bookId)
		{
			CheckDatabase();

			return await database.Table<Book>().Where(x => x.Id == bookId).FirstOrDefaultAsync();
		}

		public static async Task SaveBookEpub(int bookId, byte[] data)
		{
			CheckDatabase();

			var item = await database.Table<Book>().Where(x => x.Id == bookId).FirstOrDefaultAsync();

			if (item != null)
			{
				// Like SaveReleaseData, this only fills an existing book. If the book was never
				// saved through SaveBooks, the data is dropped.
				item.EpubData = Convert.ToBase64String(data);

				await database.UpdateAsync(item);
			}
		}

		public static Book GetBookSync(int bookId)
		{
			var databasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Global_data");
			// Opens a separate blocking connection to the same file for callers that cannot await,
			// closed on return; the shared async connection is not used here.
			using var connection = new SQLiteConnection(databasePath);

			// This only ensures the shared async connection exists. The query below still uses the
			// local blocking connection.
			CheckDatabase();

			return connection.Table<Book>().Where(x => x.Id == bookId).FirstOrDefault();
		}


		public static async Task<List<Book>> GetBooks(int count = 20, string kind = "books")
		{
			CheckDatabase();

			// "stories" selects Theme.Hadithi and "books" selects Theme.Kitabu, both oldest first
			// by Date. Any other kind returns all books newest first.
			if(kind == "stories")
			{
				return await database.Table<Book>().Where(x => (int)x.Theme == (int)Theme.Hadithi).OrderBy(x => x.Date).Take(count).ToListAsync();
			}

			if (kind == "books")
			{
				return await database.Table<Book>().Where(x => (int)x.Theme == (int)Theme.Kitabu).OrderBy(x => x.Date).Take(count).ToListAsync();
			}

			return await database.Table<Book>().OrderByDescending(x => x.Date).Take(count).ToListAsync();
		}


		public static async Task SaveBooks(IEnumerable<Book> books)
		{
			CheckDatabase();

			foreach (var book in books)
			{
				var items = await database.Table<Book>().Where(x => x.Id == book.Id).ToListAsync();
				if (items.Count == 0)
				{
					// A failed insert is swallowed so the remaining books are still tried. A book
					// that already exists is never updated.
					try
					{
						await database.InsertAsync(book);
					}
					catch
					{

					}
				}
			}
		}





		public static async Task<Paper> GetPaper(long paperId)
		{
			CheckDatabase();

			return await database.Table<Paper>().Where(x => x.Id == paperId).FirstOrDefaultAsync();
		}

		public static async Task<List<Paper>> GetPapers()
		{
			CheckDatabase();

			return await database.Table<Paper>().OrderByDescending(x => x.LatestPublishDate).ToListAsync();
		}

		public static async Task SavePapers(IEnumerable<Paper> papers)
		{
			CheckDatabase();

			// Replaces whole Paper rows by key without touching related children, so stored values
			// are overwritten by the incoming ones.
			await database.InsertOrReplaceAllAsync(papers);
		}





        /// <summary>
        /// Opens the connection lazily on the same file but creates no tables. Calls made before
        /// InitializeDatabase therefore work only if the tables already exist on disk.
        /// </summary>
        private static void CheckDatabase()
        {
            if (database == null)
            {
                var databasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Global_data");

                database = new SQLiteAsyncConnection(databasePath);
            }
        }
	}
}
