// Replacement for the app's back-end server: the in-memory store behind every route. It starts from the seed
// data and keeps what the app changes: users' terms, custom stores and actions; lists and list items per user
// and store; published lists per store; issues, image reports and log lines.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SoldaVex.Std.Models;

namespace ItemDetailServer
{
    public sealed class Backend
    {
        public const string DefaultListType = "default";
        public const string PersonalListType = "personal";
        public const string NotOnList = "00000000-0000-0000-0000-000000000000";

        sealed class UserState
        {
            public string AcceptedTermsVersion;
            public List<int> CustomStores = new List<int>();
            public string MinAppVersion;
        }

        readonly object sync = new object();
        readonly Dictionary<string, UserState> users = new Dictionary<string, UserState>(StringComparer.OrdinalIgnoreCase);
        readonly List<ActionDto> actions;
        readonly List<ListDto> lists = new List<ListDto>();
        readonly List<PublishedListDto> publishedLists;

        public Backend(SeedData data)
        {
            Data = data;
            foreach (var user in data.Users)
            {
                users[user.WinAccountName] = new UserState { AcceptedTermsVersion = user.AcceptedTermsVersion, CustomStores = user.CustomStores.ToList() };
            }
            actions = data.Actions.Select(o => Copy(o)).ToList();
            publishedLists = data.PublishedLists.Select(SeedPublishedList).ToList();
        }

        public SeedData Data { get; }

        public List<JObject> Issues { get; } = new List<JObject>();
        public List<JObject> ImageReports { get; } = new List<JObject>();
        public List<JObject> LogLines { get; } = new List<JObject>();

        readonly List<string> requests = new List<string>();

        /// <summary>A copy of every request served, oldest first: "METHOD host/path status user".</summary>
        public List<string> Requests
        {
            get
            {
                lock (sync)
                {
                    return requests.ToList();
                }
            }
        }

        static T Copy<T>(T value)
        {
            return value == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        UserState UserOf(string user)
        {
            if (!users.TryGetValue(user, out var state))
            {
                state = new UserState();
                users[user] = state;
            }
            return state;
        }

        static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        // ---------------------------------------------------------------- session, config, terms

        public bool TermsAccepted(string user)
        {
            lock (sync)
            {
                return UserOf(user).AcceptedTermsVersion == Data.Terms.Id;
            }
        }

        public void AcceptTerms(string user, string version)
        {
            lock (sync)
            {
                UserOf(user).AcceptedTermsVersion = version;
            }
        }

        public void Served(string request)
        {
            lock (sync)
            {
                requests.Add(request);
            }
        }

        public void Log(JObject line)
        {
            lock (sync)
            {
                LogLines.Add(line);
            }
        }

        /// <summary>
        /// True when <paramref name="appVersion"/> is at least the minimum for the distribution (or the
        /// "default" minimum); a missing or unreadable version is not judged.
        /// </summary>
        public bool IsVersionAllowed(string appVersion, string appDistro)
        {
            if (!Version.TryParse(appVersion ?? string.Empty, out var version))
            {
                return true;
            }
            string minimum = null;
            if (appDistro == null || !Data.MinAppVersion.TryGetValue(appDistro, out minimum))
            {
                Data.MinAppVersion.TryGetValue("default", out minimum);
            }
            return minimum == null || !Version.TryParse(minimum, out var min) || version >= min;
        }

        /// <summary>
        /// Sets the lowest app version the user's calls are served for (null: none); from then on every call
        /// of that user from an older app is answered 409.
        /// </summary>
        public void SetMinAppVersion(string user, string version)
        {
            lock (sync)
            {
                UserOf(user).MinAppVersion = version;
            }
        }

        /// <summary>
        /// False when the user has a minimum app version and <paramref name="appVersion"/> is below it; a
        /// missing or unreadable version is not judged.
        /// </summary>
        public bool IsVersionAllowedFor(string user, string appVersion)
        {
            string minimum;
            lock (sync)
            {
                minimum = UserOf(user).MinAppVersion;
            }
            return minimum == null || !Version.TryParse(appVersion ?? string.Empty, out var version) || !Version.TryParse(minimum, out var min) || version >= min;
        }

        // ---------------------------------------------------------------- stores and items

        public FacilityDto Facility(int number)
        {
            var facility = Data.Facilities.FirstOrDefault(o => o.Id == number);
            return facility == null ? null : new FacilityDto { Id = facility.Id, District = facility.District, Name = facility.Name };
        }

        public static int? ParseNumber(string text)
        {
            return int.TryParse((text ?? string.Empty).Trim(), out var number) ? number : (int?)null;
        }

        public CatalogItem CatalogItemBySku(int sku)
        {
            return Data.Items.FirstOrDefault(o => o.Id == sku);
        }

        /// <summary>
        /// The item's record for <paramref name="store"/>: the defaults with that store's differences; null
        /// when the store is unknown.
        /// </summary>
        public Store StoreRecord(CatalogItem item, int store)
        {
            if (Facility(store) == null)
            {
                return null;
            }
            var record = (JObject)(item.StoreDefaults?.DeepClone() ?? new JObject());
            if (item.StoreOverrides.TryGetValue(store.ToString(), out var overrides))
            {
                record.Merge(overrides, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Merge });
            }
            record["_id"] = item.Id + "-" + store;
            record["Sku"] = item.Id;
            record["Number"] = store;
            return record.ToObject<Store>();
        }

        /// <summary>
        /// The item as the app reads it, with the record of <paramref name="store"/> and the matched GTIN
        /// first; null when the store is unknown.
        /// </summary>
        public Item ItemFor(CatalogItem item, int store, long? matchedGtin)
        {
            var record = StoreRecord(item, store);
            if (record == null)
            {
                return null;
            }
            var gtins = item.Gtins.Select(o => new GtinDto { Gtin = o.Gtin, Sku = item.Id, IsPrimary = o.IsPrimary, IsCase = o.IsCase }).ToList();
            var first = gtins.FirstOrDefault(o => o.Gtin == matchedGtin) ?? gtins.FirstOrDefault(o => o.IsPrimary);
            if (first != null)
            {
                gtins.Remove(first);
                gtins.Insert(0, first);
            }
            return new Item
            {
                Id = item.Id,
                PrimaryGtin = item.PrimaryGtin ?? item.Gtins.FirstOrDefault(o => o.IsPrimary)?.Gtin,
                Gtins = gtins,
                Description = item.Description,
                Size = item.Size,
                Fam = item.Fam,
                TrackInventory = item.TrackInventory,
                SubDept = item.SubDept,
                SmallImageUrl = item.SmallImageUrl,
                LargeImageUrl = item.LargeImageUrl,
                IsHazardous = item.IsHazardous,
                Store = record,
            };
        }

        public Item ItemBySku(string store, string sku)
        {
            var number = ParseNumber(store);
            var id = ScanCodes.IsDigits(sku) ? ParseNumber(sku) : null;
            var item = id.HasValue ? CatalogItemBySku(id.Value) : null;
            return number.HasValue && item != null ? ItemFor(item, number.Value, null) : null;
        }

        /// <summary>
        /// Matches the digits as a number against the GTINs; then the same digits with a check digit
        /// added; then a random-weight (type-2) code's SKU.
        /// </summary>
        public Item ItemByGtin(string store, string gtin)
        {
            var number = ParseNumber(store);
            if (!number.HasValue || !ScanCodes.IsDigits(gtin) || gtin.Length > 18)
            {
                return null;
            }
            foreach (var candidate in new[] { gtin, gtin.Length < 14 ? gtin + ScanCodes.CheckDigit(gtin) : null })
            {
                if (candidate == null || !long.TryParse(candidate, out var value))
                {
                    continue;
                }
                var item = Data.Items.FirstOrDefault(o => o.Gtins.Any(g => g.Gtin == value));
                if (item != null)
                {
                    return ItemFor(item, number.Value, value);
                }
            }
            var sku = ScanCodes.Type2Sku(gtin);
            var weighed = sku.HasValue ? CatalogItemBySku(sku.Value) : null;
            return weighed == null ? null : ItemFor(weighed, number.Value, null);
        }

        /// <summary>
        /// A scan: the symbology says how to read the data.
        /// </summary>
        public Item ItemByScan(string store, string symbology, string data)
        {
            data = (data ?? string.Empty).Trim();
            switch ((symbology ?? string.Empty).ToLowerInvariant())
            {
                case "ean13":
                case "upca":
                case "ean8":
                case "interleaved2of5":
                    return ItemByGtin(store, data);
                case "upce":
                    var upca = ScanCodes.ExpandUpcE(data);
                    return upca == null ? null : ItemByGtin(store, upca);
                case "gs1databar":
                case "gs1databarexpanded":
                case "gs1databarlimited":
                    return ItemByGtin(store, ScanCodes.Gs1Gtin(data) ?? data);
                case "code128":
                    var gs1 = ScanCodes.Gs1Gtin(data);
                    return gs1 != null ? ItemByGtin(store, gs1) : ItemBySku(store, data) ?? ItemByGtin(store, data);
                case "msiplessey":
                    return ItemBySku(store, data)
                        ?? (data.Length > 1 ? ItemBySku(store, data.Substring(0, data.Length - 1)) : null)
                        ?? (data.Length > 2 ? ItemBySku(store, data.Substring(0, data.Length - 2)) : null);
                default:
                    return ItemByGtin(store, data) ?? ItemBySku(store, data);
            }
        }

        /// <summary>
        /// The stores of <paramref name="store"/>'s district, each with its stock of the SKU.
        /// </summary>
        public List<FacilityDto> DistrictStock(string store, string sku)
        {
            var facility = Facility(ParseNumber(store) ?? 0);
            var item = CatalogItemBySku(ParseNumber(sku) ?? 0);
            if (facility == null || item == null)
            {
                return null;
            }
            return Data.Facilities.Where(o => o.District == facility.District).Select(o => WithStock(o.Id, item)).ToList();
        }

        public List<FacilityDto> CustomStoreStock(string user, string sku)
        {
            var item = CatalogItemBySku(ParseNumber(sku) ?? 0);
            if (item == null)
            {
                return null;
            }
            lock (sync)
            {
                return UserOf(user).CustomStores.Select(o => WithStock(o, item)).Where(o => o != null).ToList();
            }
        }

        FacilityDto WithStock(int number, CatalogItem item)
        {
            var facility = Facility(number);
            if (facility != null)
            {
                facility.Boh = StoreRecord(item, number)?.Boh;
            }
            return facility;
        }

        // ---------------------------------------------------------------- custom stores

        public List<FacilityDto> CustomStores(string user)
        {
            lock (sync)
            {
                return UserOf(user).CustomStores.Select(Facility).Where(o => o != null).ToList();
            }
        }

        public FacilityDto AddCustomStore(string user, int number)
        {
            var facility = Facility(number);
            lock (sync)
            {
                var stores = UserOf(user).CustomStores;
                if (facility == null || (!stores.Contains(number) && stores.Count >= 100))
                {
                    return null;
                }
                if (!stores.Contains(number))
                {
                    stores.Add(number);
                }
            }
            return facility;
        }

        public bool DeleteCustomStore(string user, int number)
        {
            lock (sync)
            {
                return UserOf(user).CustomStores.Remove(number);
            }
        }

        // ---------------------------------------------------------------- actions

        public List<ActionDto> Actions(string user)
        {
            lock (sync)
            {
                return actions.Where(o => o.SystemDefined || string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase)).Select(o => Copy(o)).ToList();
            }
        }

        public ActionDto Action(string id)
        {
            lock (sync)
            {
                return Copy(actions.FirstOrDefault(o => o.Id == id));
            }
        }

        public string AddAction(string user, ActionDto action)
        {
            var created = Copy(action);
            created.Id = NewId();
            created.SystemDefined = false;
            created.UserId = user;
            lock (sync)
            {
                actions.Add(created);
            }
            return created.Id;
        }

        public bool DeleteAction(string user, string id)
        {
            lock (sync)
            {
                return actions.RemoveAll(o => o.Id == id && !o.SystemDefined && string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase)) > 0;
            }
        }

        /// <summary>The full action for an id the app sent, or what it sent when the id is unknown.</summary>
        ActionDto FullAction(ActionDto sent)
        {
            return Copy(actions.FirstOrDefault(o => o.Id == sent?.Id)) ?? Copy(sent);
        }

        // ---------------------------------------------------------------- user lists

        ListDto OwnList(string user, string listId)
        {
            return lists.FirstOrDefault(o => o.ListId == listId && string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase));
        }

        public List<ListDto> ListsFor(string user, int store)
        {
            lock (sync)
            {
                return lists.Where(o => o.StoreNumber == store && string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase)).Select(o => Copy(o)).ToList();
            }
        }

        public void DeleteListsFor(string user, int store)
        {
            lock (sync)
            {
                lists.RemoveAll(o => o.StoreNumber == store && string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase));
            }
        }

        public ListDto List(string user, string listId)
        {
            lock (sync)
            {
                return Copy(OwnList(user, listId));
            }
        }

        public bool DeleteList(string user, string listId)
        {
            lock (sync)
            {
                return lists.RemoveAll(o => o.ListId == listId && string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase)) > 0;
            }
        }

        /// <summary>
        /// "Save to My Lists": moves the items of the chosen actions, and their notes, from the list into a
        /// new personal list.
        /// </summary>
        public ListDto SaveList(string user, string listId, string description, IEnumerable<ActionDto> chosen)
        {
            var ids = new HashSet<string>((chosen ?? Enumerable.Empty<ActionDto>()).Select(o => o?.Id));
            lock (sync)
            {
                var source = OwnList(user, listId);
                if (source == null)
                {
                    return null;
                }
                var now = DateTime.UtcNow;
                var saved = new ListDto
                {
                    ListId = NewId(),
                    Description = description,
                    StoreNumber = source.StoreNumber,
                    UserId = source.UserId,
                    ListType = PersonalListType,
                    CreatedTimestamp = now,
                    LastUpdated = now,
                    LastUpdatedBy = user,
                    ActionNotes = source.ActionNotes.Where(o => ids.Contains(o.ActionId)).ToList(),
                    ListItems = new List<ListItemDto>(),
                };
                foreach (var item in source.ListItems.Where(o => ids.Contains(o.Action?.Id)).ToList())
                {
                    source.ListItems.Remove(item);
                    item.ListId = saved.ListId;
                    saved.ListItems.Add(item);
                }
                source.ActionNotes = source.ActionNotes.Where(o => !ids.Contains(o.ActionId)).ToList();
                source.LastUpdated = now;
                lists.Add(saved);
                return Copy(saved);
            }
        }

        public bool SaveActionNote(string user, string listId, ActionNoteDto note)
        {
            lock (sync)
            {
                var list = OwnList(user, listId);
                if (list == null || note == null || string.IsNullOrEmpty(note.ActionId))
                {
                    return false;
                }
                list.ActionNotes = list.ActionNotes.Where(o => o.ActionId != note.ActionId).ToList();
                list.ActionNotes.Add(new ActionNoteDto { ActionId = note.ActionId, Notes = note.Notes });
                list.LastUpdated = DateTime.UtcNow;
                list.LastUpdatedBy = user;
                return true;
            }
        }

        /// <summary>Gives the list item the current data of <paramref name="store"/>.</summary>
        void Freshen(ListItemDto item, int store)
        {
            var catalogItem = CatalogItemBySku(item.Sku);
            var record = catalogItem == null ? null : StoreRecord(catalogItem, store);
            if (record == null)
            {
                return;
            }
            item.StoreNumber = store;
            item.Description = catalogItem.Description;
            item.Size = catalogItem.Size;
            item.Boh = record.Boh;
            item.BohUom = record.BohUom;
            item.Rss = record.Rss;
            item.RssSeq = record.RssSeq;
            item.Locations = record.Locations;
            item.DisplayLocations = record.DisplayLocations;
            item.ActivationStatus = record.ActivationStatus;
            item.ActivationReason = record.ActivationReason;
            item.RetailPriceType = record.RetailPriceType;
            item.CasePack = record.CasePack;
            item.Sos = record.Sos;
        }

        public ListDto RefreshList(string user, string listId)
        {
            lock (sync)
            {
                var list = OwnList(user, listId);
                if (list == null)
                {
                    return null;
                }
                foreach (var item in list.ListItems)
                {
                    Freshen(item, list.StoreNumber);
                }
                list.LastRefreshed = DateTime.UtcNow;
                return Copy(list);
            }
        }

        /// <summary>
        /// The list's items of the chosen actions as they would be at another store; nothing is kept.
        /// </summary>
        public ListDto PreviewForStore(string user, string listId, int store, IEnumerable<ActionDto> chosen)
        {
            var ids = new HashSet<string>((chosen ?? Enumerable.Empty<ActionDto>()).Select(o => o?.Id));
            lock (sync)
            {
                var source = OwnList(user, listId);
                if (source == null || Facility(store) == null)
                {
                    return null;
                }
                var preview = Copy(source);
                preview.StoreNumber = store;
                preview.ListItems = preview.ListItems.Where(o => ids.Contains(o.Action?.Id) && CatalogItemBySku(o.Sku) != null).ToList();
                foreach (var item in preview.ListItems)
                {
                    Freshen(item, store);
                    item.Action = FullAction(item.Action);
                }
                preview.LastRefreshed = DateTime.UtcNow;
                return preview;
            }
        }

        /// <summary>
        /// Publishes the items of each chosen action as one store list of <paramref name="store"/> (the
        /// list's own store when null). Publishing to the list's own store takes the items off the list.
        /// </summary>
        public List<PublishedListDto> Publish(BearerUser user, string listId, int? store, IEnumerable<ActionDto> chosen)
        {
            lock (sync)
            {
                var source = OwnList(user.WinAccountName, listId);
                var target = store ?? source?.StoreNumber ?? 0;
                if (source == null || Facility(target) == null)
                {
                    return null;
                }
                var now = DateTime.UtcNow;
                var created = new List<PublishedListDto>();
                foreach (var sent in chosen ?? Enumerable.Empty<ActionDto>())
                {
                    var items = source.ListItems.Where(o => o.Action?.Id == sent?.Id).ToList();
                    if (items.Count == 0)
                    {
                        continue;
                    }
                    var action = FullAction(items[0].Action);
                    var published = new PublishedListDto
                    {
                        ListId = NewId(),
                        Description = source.Description + " - " + action.Title,
                        ActionTitle = action.Title,
                        StoreNumber = target,
                        CreatedBy = user.WinAccountName,
                        CreatedByFullName = user.FullName ?? user.WinAccountName,
                        CreatedTimestamp = now,
                        LastUpdated = now,
                        LastUpdatedBy = user.WinAccountName,
                        OriginalListId = source.ListId,
                        ActionNotes = source.ActionNotes.Where(o => o.ActionId == action.Id).Select(o => Copy(o)).ToList(),
                    };
                    published.PublishedListItems = items.Select(o => ToPublished(o, published.ListId, target, now)).Where(o => o != null).ToList();
                    publishedLists.Add(published);
                    created.Add(published);
                    if (store == null)
                    {
                        foreach (var item in items)
                        {
                            source.ListItems.Remove(item);
                        }
                    }
                }
                if (store == null && created.Count > 0)
                {
                    var published = new HashSet<string>(created.Select(o => o.PublishedListItems.First().Action?.Id));
                    source.ActionNotes = source.ActionNotes.Where(o => !published.Contains(o.ActionId)).ToList();
                    source.IsPublished = true;
                    source.PublishedTimestamp = now;
                    source.LastUpdated = now;
                }
                return created.Select(o => Copy(o)).ToList();
            }
        }

        PublishedListItemDto ToPublished(ListItemDto item, string publishedListId, int store, DateTime now)
        {
            var fresh = Copy(item);
            Freshen(fresh, store);
            var catalogItem = CatalogItemBySku(item.Sku);
            return new PublishedListItemDto
            {
                ListItemId = NewId(),
                ListId = publishedListId,
                Description = fresh.Description,
                Action = FullAction(item.Action),
                Sku = fresh.Sku,
                Gtin = fresh.Gtin,
                StoreNumber = store,
                Boh = fresh.Boh,
                BohUom = fresh.BohUom,
                Rss = fresh.Rss,
                ActivationStatus = fresh.ActivationStatus,
                ActivationReason = fresh.ActivationReason,
                Size = fresh.Size,
                SubDept = fresh.SubDept,
                RssSeq = fresh.RssSeq,
                RetailPriceType = fresh.RetailPriceType,
                Quantity = fresh.Quantity,
                Locations = fresh.Locations,
                DisplayLocations = fresh.DisplayLocations,
                FillType = fresh.FillType,
                Notes = fresh.Notes,
                CasePack = fresh.CasePack,
                Sos = fresh.Sos,
                SmallImageUrl = catalogItem?.SmallImageUrl,
                CreatedTimestamp = now,
                LastUpdated = now,
            };
        }

        // ---------------------------------------------------------------- list items

        /// <summary>
        /// Adds to the user's default list of the item's store, made when missing; an item already there
        /// with the same SKU and action is replaced in place.
        /// </summary>
        public ListItemDto AddToDefaultList(string user, ListItemDto posted)
        {
            lock (sync)
            {
                var now = DateTime.UtcNow;
                var list = lists.FirstOrDefault(o => o.ListType == DefaultListType && o.StoreNumber == posted.StoreNumber && string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase));
                if (list == null)
                {
                    list = new ListDto
                    {
                        ListId = NewId(),
                        Description = "Default",
                        StoreNumber = posted.StoreNumber,
                        UserId = user,
                        ListType = DefaultListType,
                        CreatedTimestamp = now,
                        ActionNotes = new List<ActionNoteDto>(),
                        ListItems = new List<ListItemDto>(),
                    };
                    lists.Add(list);
                }
                return Copy(AddItem(user, list, posted, now));
            }
        }

        /// <summary>Adds to one of the user's lists; null when there is no such list.</summary>
        public string AddToList(string user, ListItemDto posted)
        {
            lock (sync)
            {
                var list = OwnList(user, posted.ListId);
                return list == null ? null : AddItem(user, list, posted, DateTime.UtcNow).ListItemId;
            }
        }

        ListItemDto AddItem(string user, ListDto list, ListItemDto posted, DateTime now)
        {
            var item = Copy(posted);
            item.Action = FullAction(item.Action);
            item.ListId = list.ListId;
            item.StoreNumber = list.StoreNumber;
            item.AddedToList = now;
            item.LastUpdated = now;
            var existing = list.ListItems.FirstOrDefault(o => o.Sku == item.Sku && o.Action?.Id == item.Action?.Id);
            item.ListItemId = existing?.ListItemId ?? NewId();
            if (existing != null)
            {
                list.ListItems.Remove(existing);
            }
            list.ListItems.Add(item);
            list.LastUpdated = now;
            list.LastUpdatedBy = user;
            return item;
        }

        public string ItemOnList(string user, string listId, string actionId, int sku, int store)
        {
            lock (sync)
            {
                var item = OwnList(user, listId)?.ListItems.FirstOrDefault(o => (o.Action?.Id ?? string.Empty) == actionId && o.Sku == sku && o.StoreNumber == store);
                return item?.ListItemId ?? NotOnList;
            }
        }

        public ListItemDto ListItem(string user, string listItemId)
        {
            lock (sync)
            {
                return Copy(lists.Where(o => string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase)).SelectMany(o => o.ListItems).FirstOrDefault(o => o.ListItemId == listItemId));
            }
        }

        public bool DeleteListItem(string user, string listItemId)
        {
            lock (sync)
            {
                foreach (var list in lists.Where(o => string.Equals(o.UserId, user, StringComparison.OrdinalIgnoreCase)))
                {
                    var item = list.ListItems.FirstOrDefault(o => o.ListItemId == listItemId);
                    if (item != null)
                    {
                        list.ListItems.Remove(item);
                        list.LastUpdated = DateTime.UtcNow;
                        list.LastUpdatedBy = user;
                        return true;
                    }
                }
                return false;
            }
        }

        // ---------------------------------------------------------------- published lists

        /// <summary>
        /// A seeded store list: each item names a SKU and an action and may set what the store process
        /// set (ReportedSource, WarehouseFilter, ...); the rest comes from the store's item data.
        /// </summary>
        PublishedListDto SeedPublishedList(PublishedListDto seed)
        {
            var list = Copy(seed);
            list.ListId = list.ListId ?? NewId();
            list.ActionNotes = list.ActionNotes ?? new List<ActionNoteDto>();
            var created = list.CreatedTimestamp ?? DateTime.UtcNow;
            list.PublishedListItems = (seed.PublishedListItems ?? new List<PublishedListItemDto>()).Select(o =>
            {
                var item = ToPublished(new ListItemDto { Sku = o.Sku, Action = o.Action, Quantity = o.Quantity, FillType = o.FillType, Notes = o.Notes, SubDept = CatalogItemBySku(o.Sku)?.SubDept, Gtin = CatalogItemBySku(o.Sku)?.PrimaryGtin?.ToString() }, list.ListId, list.StoreNumber, created);
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(o, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore }), item);
                item.Action = FullAction(o.Action);
                item.ListId = list.ListId;
                item.StoreNumber = list.StoreNumber;
                item.ListItemId = o.ListItemId ?? NewId();
                return item;
            }).ToList();
            list.ActionTitle = list.ActionTitle ?? list.PublishedListItems.FirstOrDefault()?.Action?.Title;
            return list;
        }

        public List<PublishedListDto> PublishedLists(int store)
        {
            lock (sync)
            {
                return publishedLists.Where(o => o.StoreNumber == store).Select(o => Copy(o)).ToList();
            }
        }

        public PublishedListDto PublishedList(string id)
        {
            lock (sync)
            {
                return Copy(publishedLists.FirstOrDefault(o => o.ListId == id));
            }
        }

        public PublishedListDto RefreshPublishedList(string id)
        {
            lock (sync)
            {
                var list = publishedLists.FirstOrDefault(o => o.ListId == id);
                if (list == null)
                {
                    return null;
                }
                foreach (var item in list.PublishedListItems)
                {
                    var catalogItem = CatalogItemBySku(item.Sku);
                    var record = catalogItem == null ? null : StoreRecord(catalogItem, list.StoreNumber);
                    if (record != null)
                    {
                        item.Description = catalogItem.Description;
                        item.Size = catalogItem.Size;
                        item.Boh = record.Boh;
                        item.BohUom = record.BohUom;
                        item.Rss = record.Rss;
                        item.RssSeq = record.RssSeq;
                        item.Locations = record.Locations;
                        item.DisplayLocations = record.DisplayLocations;
                        item.ActivationStatus = record.ActivationStatus;
                        item.ActivationReason = record.ActivationReason;
                        item.RetailPriceType = record.RetailPriceType;
                        item.CasePack = record.CasePack;
                        item.Sos = record.Sos;
                    }
                }
                list.LastRefreshed = DateTime.UtcNow;
                return Copy(list);
            }
        }

        public bool MarkPublishedList(string user, string id, bool completed)
        {
            lock (sync)
            {
                var list = publishedLists.FirstOrDefault(o => o.ListId == id);
                if (list == null)
                {
                    return false;
                }
                var now = DateTime.UtcNow;
                list.IsCompleted = completed;
                list.CompletedTimestamp = completed ? now : (DateTime?)null;
                list.LastUpdated = now;
                list.LastUpdatedBy = user;
                foreach (var item in list.PublishedListItems)
                {
                    item.IsCompleted = completed;
                    item.CompletedTimestamp = list.CompletedTimestamp;
                    item.LastUpdated = now;
                    item.LastUpdateBy = user;
                }
                return true;
            }
        }

        /// <summary>
        /// Sets one store-list item's completion; the list is complete when all its items are. Returns an
        /// error message for the app to show, or "" when done.
        /// </summary>
        public string MarkPublishedListItem(string user, string listItemId, bool completed, byte? completedType)
        {
            lock (sync)
            {
                var list = publishedLists.FirstOrDefault(o => o.PublishedListItems.Any(i => i.ListItemId == listItemId));
                if (list == null)
                {
                    return "The list item was not found.";
                }
                var now = DateTime.UtcNow;
                var item = list.PublishedListItems.First(o => o.ListItemId == listItemId);
                item.IsCompleted = completed;
                item.CompletedType = completed ? completedType : null;
                item.CompletedTimestamp = completed ? now : (DateTime?)null;
                item.LastUpdated = now;
                item.LastUpdateBy = user;
                list.IsCompleted = list.PublishedListItems.All(o => o.IsCompleted);
                list.CompletedTimestamp = list.IsCompleted ? now : (DateTime?)null;
                list.LastUpdated = now;
                list.LastUpdatedBy = user;
                return string.Empty;
            }
        }

        // ---------------------------------------------------------------- issues

        public string AddIssue(string user, JObject issue, bool imageReport)
        {
            var id = NewId();
            issue["id"] = id;
            issue["reportedBy"] = user;
            lock (sync)
            {
                (imageReport ? ImageReports : Issues).Add(issue);
            }
            return id;
        }
    }
}
