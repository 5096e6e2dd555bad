/*
 * Converts a fixed set of twelve ProtoModels types to and from the protobuf wire format with
 * explicit per-field code, as a protobuf-net TypeModel. The library asks GetKeyImpl for a type's
 * key, which is its index in knownTypes, then calls Serialize or Deserialize with that key. Each
 * of those dispatches by switch to one static Write or Read overload for that exact type.
 * Container types write their lists as repeated length-prefixed sub-messages and read them back
 * through the element type's Read overload. The field numbers in each overload and the order of
 * knownTypes together define the stored format, so they must stay in step with each other and with
 * data already saved.
 */
using ProtoModels;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
/// <summary>
/// The library reaches this model only through the three overrides at the end. The Write and Read
/// overloads are private static helpers, called from those overrides or from each other for nested
/// lists.
/// </summary>
public sealed class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// The instance holds no state, because the type table and every serializer method are static,
	/// so any two instances behave identically.
	/// </summary>
	public ProtoSerializer() {
	}

	/// <summary>
	/// An entry's position is the key GetKeyImpl returns and the case label used in Serialize and
	/// Deserialize; for example, LeagueDAO sits at index 4 and is handled by case 4 in both
	/// switches. Inserting or reordering entries without renumbering both switches routes values to
	/// the wrong overload, and the cast there then throws InvalidCastException.
	/// </summary>
	private static readonly  System.Type [] knownTypes =  new System.Type [] {
		typeof(ProtoModels.PlayerModel), 
		typeof(ProtoModels.OwnedItemDAO), 
		typeof(ProtoModels.OwnedItemsDAO), 
		typeof(ProtoModels.LeagueMemberDAO), 
		typeof(ProtoModels.LeagueDAO), 
		typeof(ProtoModels.TournamentDAO), 
		typeof(ProtoModels.ScoreDAO), 
		typeof(ProtoModels.TournamentScoreDAO), 
		typeof(ProtoModels.CarrerStageDAO), 
		typeof(ProtoModels.CarrerDAO), 
		typeof(ProtoModels.AchivementDAO), 
		typeof(ProtoModels.AchivementsDAO)	}
/// <summary>
/// A type missing from this array gets key -1 and is not handled by this model.
/// </summary>
;
	/// <summary>
	/// Writes the thirteen fields under tags 1 to 13 in ascending order, skipping every one that is
	/// false or 0. A PlayerModel with all such values therefore produces a zero-length message.
	/// </summary>
	private static void Write(ProtoModels.PlayerModel obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, and a subclass instance makes ThrowUnexpectedSubtype
		// throw. obj must be non-null, because GetType is called on it before anything is written.
		if(obj.GetType() != typeof(ProtoModels.PlayerModel)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.PlayerModel), obj.GetType());
		}
 {
			// A true value is written as header byte 0x08 (tag 1 shifted left three bits, wire
			// type 0) followed by varint 1. A false value writes nothing at all.
			bool val0 = obj.shownTutorial;
			if(val0 != false) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val0, dest);
			}
		}
 {
			bool val0 = obj.playerRatedApp;
			if(val0 != false) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val0, dest);
			}
		}
 {
			// For example, coinCount 300 becomes header 0x18 (3 << 3 | 0) followed by the varint
			// bytes 0xAC 0x02. The low seven bits 0x2C carry the continuation bit, and the
			// remaining bits give 0x02.
			int val0 = obj.coinCount;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				// A negative value is not skipped by the check above, and as a standard int32
				// varint it takes ten bytes on the wire.
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			bool val0 = obj.shownMainMenuTutorial;
			if(val0 != false) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val0, dest);
			}
		}
 {
			int val0 = obj.score;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.leagueGamesPlayed;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.arcadeGamesPlayed;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			bool val0 = obj.playerLikedFacebookPage;
			if(val0 != false) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val0, dest);
			}
		}
 {
			// This value is stored under tag 9, independently of coinCount under tag 3, and each
			// is read back only into its own field.
			int val0 = obj.coins;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			bool val0 = obj.starsForCoinsTipShown;
			if(val0 != false) {
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val0, dest);
			}
		}
 {
			// creationTime is a long, so it is written with WriteInt64 under header 0x58 (11 <<
			// 3). Read must use ReadInt64 for tag 11 to get back the full range.
			long val0 = obj.creationTime;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt64(val0, dest);
			}
		}
 {
			// A zero here is omitted, so after a read the field keeps whatever value the target
			// object already held.
			int val0 = obj.usedShoe;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.usedRacket;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
	}

	/// <summary>
	/// Reads tag/value pairs until the end of the message, merging them into obj. When obj is null,
	/// a PlayerModel is created; when obj is given, fields absent from the stream keep their
	/// current values. The return value is the object that was filled, and it is never null.
	/// </summary>
	private static PlayerModel Read(PlayerModel obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the data, or at the end of the enclosing
		// sub-item when this is called for a nested element. That 0 ends the loop.
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					// Every case repeats this lazy creation, so the instance exists before its
					// first field is assigned. NoteObject registers the new instance with the
					// reader immediately after construction.
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					// Each case simply overwrites its field, so if a tag appears more than once in
					// the stream, the last value wins.
					obj.shownTutorial = source.ReadBoolean();
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.playerRatedApp = source.ReadBoolean();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					// Write omits a zero coinCount. Reading such a message into an existing
					// PlayerModel whose coinCount is 5 therefore never reaches this case and
					// leaves 5, while reading into null yields whatever a new PlayerModel holds.
					obj.coinCount = source.ReadInt32();
					break;
				}

				case 4: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.shownMainMenuTutorial = source.ReadBoolean();
					break;
				}

				case 5: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.score = source.ReadInt32();
					break;
				}

				case 6: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.leagueGamesPlayed = source.ReadInt32();
					break;
				}

				case 7: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.arcadeGamesPlayed = source.ReadInt32();
					break;
				}

				case 8: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.playerLikedFacebookPage = source.ReadBoolean();
					break;
				}

				case 9: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.coins = source.ReadInt32();
					break;
				}

				case 10: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.starsForCoinsTipShown = source.ReadBoolean();
					break;
				}

				case 11: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					// The reader and writer must agree on Int64 for tag 11. Otherwise timestamps
					// outside the int range would not round-trip.
					obj.creationTime = source.ReadInt64();
					break;
				}

				case 12: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.usedShoe = source.ReadInt32();
					break;
				}

				case 13: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					obj.usedRacket = source.ReadInt32();
					break;
				}

				// Tags not listed above are skipped according to their wire type. Data carrying
				// extra fields therefore still loads, and the extra fields are discarded.
				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		// An empty message never enters the loop, so the instance is created here instead. This is
		// why Read returns a fresh default object rather than null for zero bytes.
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.PlayerModel(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes only the name, as a length-delimited UTF-8 string under tag 1. A null name writes
	/// nothing, while an empty name still writes header 0x0A and length 0x00.
	/// </summary>
	private static void Write(ProtoModels.OwnedItemDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.OwnedItemDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.OwnedItemDAO), obj.GetType());
		}
 {
			string val0 = obj.name;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// This overload is called both directly and once per element by the OwnedItemsDAO reader,
	/// which passes null so that each element is a new object.
	/// </summary>
	private static OwnedItemDAO Read(OwnedItemDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.OwnedItemDAO(), source);
					}
					string tmp0 = source.ReadString();
					// The check keeps an existing name when ReadString yields null. An empty
					// string is non-null and is assigned.
					if(tmp0 != null) {
						obj.name = tmp0;
					}
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.OwnedItemDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.OwnedItemDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes ownedItems as a repeated, non-packed field, in which every element becomes its own
	/// tag-1 sub-message.
	/// </summary>
	private static void Write(ProtoModels.OwnedItemsDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.OwnedItemsDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.OwnedItemsDAO), obj.GetType());
		}
 {
			System.Collections.Generic.List<ProtoModels.OwnedItemDAO> val0 = obj.ownedItems;
			if(val0 != null) {
				// A null list and an empty list both write nothing. After a read, both therefore
				// come back as whatever a fresh OwnedItemsDAO holds in ownedItems.
				for(int offset0 = 0; offset0 < val0.Count; offset0++) {
					// WireType.String marks the element as length-delimited, so its header is 0x0A
					// and the sub-message's byte length follows it.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested Write so that the element's
					// bytes receive their length prefix. Each token must be ended exactly once,
					// innermost first.
					SubItemToken tid0 = ProtoWriter.StartSubItem(val0[offset0], dest);
					// This resolves to the OwnedItemDAO overload, which calls GetType on the
					// element, so a null element in the list throws.
					Write(val0[offset0], dest);
					ProtoWriter.EndSubItem(tid0, dest);
				}
			}
		}
	}

	
	/// <summary>
	/// Rebuilds ownedItems from consecutive or scattered tag-1 entries. Tags it does not recognise
	/// are skipped.
	/// </summary>
	private static OwnedItemsDAO Read(OwnedItemsDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.OwnedItemsDAO(), source);
					}
					// The existing list is reused and appended to rather than replaced. Reading a
					// stream with 3 elements into an object whose list already holds 2 leaves 5
					// items.
					List<OwnedItemDAO> tmp0 = obj.ownedItems;
					List<OwnedItemDAO> oldval0 = tmp0;
					// A list is created only when the object has none, and it is assigned back
					// below.
					if(tmp0 == null) {
						tmp0 = new System.Collections.Generic.List<ProtoModels.OwnedItemDAO>();
					}
					// The current tag is remembered so the do-while can consume a run of same-tag
					// entries without going back through the outer switch each time.
					int field0 = source.FieldNumber;
					do {
						// The element is a length-delimited sub-message. StartSubItem limits
						// reading to that length, so the nested Read's loop stops at the element's
						// end rather than at the end of the whole stream.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read create a fresh element. Even a
						// zero-length entry becomes a default OwnedItemDAO rather than a null list
						// entry.
						OwnedItemDAO newval0 = Read((OwnedItemDAO)null, source);
						ProtoReader.EndSubItem(token, source);
						tmp0.Add(newval0);
					} while(source.TryReadFieldHeader(field0));
					// The list is assigned only when it was newly created above. When the existing
					// list was reused, the items were added to it in place.
					if(oldval0 != tmp0) { obj.ownedItems = tmp0; }
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.OwnedItemsDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.OwnedItemsDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes seven fields in tag order 1 to 7, omitting a null name and any false or 0 values. The
	/// same encoding is used for elements of both the LeagueDAO and TournamentDAO participant
	/// lists.
	/// </summary>
	private static void Write(ProtoModels.LeagueMemberDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.LeagueMemberDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.LeagueMemberDAO), obj.GetType());
		}
 {
			string val0 = obj.name;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			bool val0 = obj.isHuman;
			if(val0 != false) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val0, dest);
			}
		}
 {
			// A flag of 0 is not written, so a reader cannot distinguish it from an absent flag;
			// both leave the target's current value.
			int val0 = obj.flag;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.wins;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.points;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.difficulty;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.prevRank;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// This overload is called directly and once per participant by the LeagueDAO and TournamentDAO
	/// readers, which pass null to get a new member each time.
	/// </summary>
	private static LeagueMemberDAO Read(LeagueMemberDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					// An empty name is assigned. Only a null result from ReadString leaves the
					// previous name in place.
					string tmp1 = source.ReadString();
					if(tmp1 != null) {
						obj.name = tmp1;
					}
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					obj.isHuman = source.ReadBoolean();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					obj.flag = source.ReadInt32();
					break;
				}

				case 4: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					obj.wins = source.ReadInt32();
					break;
				}

				case 5: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					obj.points = source.ReadInt32();
					break;
				}

				case 6: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					obj.difficulty = source.ReadInt32();
					break;
				}

				case 7: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					obj.prevRank = source.ReadInt32();
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueMemberDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the participants list first as repeated tag-1 sub-messages, then the three scalar
	/// fields under tags 2 to 4. Each participant must be a non-null LeagueMemberDAO.
	/// </summary>
	private static void Write(ProtoModels.LeagueDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.LeagueDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.LeagueDAO), obj.GetType());
		}
 {
			System.Collections.Generic.List<ProtoModels.LeagueMemberDAO> val0 = obj.participants;
			if(val0 != null) {
				for(int offset0 = 0; offset0 < val0.Count; offset0++) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// The token opened for each participant is closed right after its nested
					// Write, so the length prefixes nest correctly.
					SubItemToken tid0 = ProtoWriter.StartSubItem(val0[offset0], dest);
					Write(val0[offset0], dest);
					ProtoWriter.EndSubItem(tid0, dest);
				}
			}
		}
 {
			int val0 = obj.machesPlayed;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			// Both time fields are longs written with WriteInt64 under tags 3 and 4. A value of 0
			// is omitted.
			long val0 = obj.nextMatchActiveTime;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(val0, dest);
			}
		}
 {
			long val0 = obj.creationTime;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt64(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// Merges participants by appending, so reading into an existing league adds to its current
	/// participant list rather than replacing it.
	/// </summary>
	private static LeagueDAO Read(LeagueDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueDAO(), source);
					}
					List<LeagueMemberDAO> tmp1 = obj.participants;
					List<LeagueMemberDAO> oldval1 = tmp1;
					if(tmp1 == null) {
						tmp1 = new System.Collections.Generic.List<ProtoModels.LeagueMemberDAO>();
					}
					// Tag 1 is remembered to gather a run of consecutive participant entries in
					// one pass.
					int field1 = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						LeagueMemberDAO newval1 = Read((LeagueMemberDAO)null, source);
						ProtoReader.EndSubItem(token, source);
						tmp1.Add(newval1);
					} while(source.TryReadFieldHeader(field1));
					// The list is assigned back only when it was created because participants was
					// null.
					if(oldval1 != tmp1) { obj.participants = tmp1; }
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueDAO(), source);
					}
					obj.machesPlayed = source.ReadInt32();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueDAO(), source);
					}
					obj.nextMatchActiveTime = source.ReadInt64();
					break;
				}

				case 4: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueDAO(), source);
					}
					obj.creationTime = source.ReadInt64();
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.LeagueDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Uses the same participant encoding as LeagueDAO under tag 1. After that come tournamentType
	/// under tag 3 and six strings under tags 4 to 9, each of which is omitted when null.
	/// </summary>
	private static void Write(ProtoModels.TournamentDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.TournamentDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.TournamentDAO), obj.GetType());
		}
 {
			System.Collections.Generic.List<ProtoModels.LeagueMemberDAO> val0 = obj.participants;
			if(val0 != null) {
				for(int offset0 = 0; offset0 < val0.Count; offset0++) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken tid0 = ProtoWriter.StartSubItem(val0[offset0], dest);
					Write(val0[offset0], dest);
					ProtoWriter.EndSubItem(tid0, dest);
				}
			}
		}
 {
			int val0 = obj.machesPlayed;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.tournamentType;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			// Strings are written as length-prefixed UTF-8. A non-null empty string still produces
			// a header and a zero length.
			string val0 = obj.stage;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			string val0 = obj.semiName;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			string val0 = obj.quarterName;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			string val0 = obj.tirdPlaceName;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			string val0 = obj.finalsName;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			string val0 = obj.buttonName;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// Follows the same merge rules as the other readers. Participants are appended, scalars are
	/// overwritten, and strings are replaced only when ReadString returns non-null.
	/// </summary>
	private static TournamentDAO Read(TournamentDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					// The same LeagueMemberDAO reader as the league list is used here, so a change
					// to the member encoding affects both containers.
					List<LeagueMemberDAO> tmp2 = obj.participants;
					List<LeagueMemberDAO> oldval2 = tmp2;
					if(tmp2 == null) {
						tmp2 = new System.Collections.Generic.List<ProtoModels.LeagueMemberDAO>();
					}
					int field2 = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						LeagueMemberDAO newval2 = Read((LeagueMemberDAO)null, source);
						ProtoReader.EndSubItem(token, source);
						tmp2.Add(newval2);
					} while(source.TryReadFieldHeader(field2));
					if(oldval2 != tmp2) { obj.participants = tmp2; }
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					obj.machesPlayed = source.ReadInt32();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					obj.tournamentType = source.ReadInt32();
					break;
				}

				case 4: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					// tmp1 through tmp6 are scoped to their own case blocks, so reusing a name
					// from the participants case causes no clash.
					string tmp1 = source.ReadString();
					if(tmp1 != null) {
						obj.stage = tmp1;
					}
					break;
				}

				case 5: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					string tmp2 = source.ReadString();
					if(tmp2 != null) {
						obj.semiName = tmp2;
					}
					break;
				}

				case 6: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					string tmp3 = source.ReadString();
					if(tmp3 != null) {
						obj.quarterName = tmp3;
					}
					break;
				}

				case 7: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					string tmp4 = source.ReadString();
					if(tmp4 != null) {
						obj.tirdPlaceName = tmp4;
					}
					break;
				}

				case 8: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					string tmp5 = source.ReadString();
					if(tmp5 != null) {
						obj.finalsName = tmp5;
					}
					break;
				}

				case 9: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					string tmp6 = source.ReadString();
					if(tmp6 != null) {
						obj.buttonName = tmp6;
					}
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes four int fields under tags 1 to 4, omitting zeros. A ScoreDAO with every value 0
	/// therefore becomes an empty sub-message inside a TournamentScoreDAO.
	/// </summary>
	private static void Write(ProtoModels.ScoreDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.ScoreDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.ScoreDAO), obj.GetType());
		}
 {
			int val0 = obj.tournamentType;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.gold;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.silver;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.bronze;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// An empty ScoreDAO sub-message still yields a new default ScoreDAO through the check after
	/// the loop, so list positions are preserved.
	/// </summary>
	private static ScoreDAO Read(ScoreDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.ScoreDAO(), source);
					}
					obj.tournamentType = source.ReadInt32();
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.ScoreDAO(), source);
					}
					obj.gold = source.ReadInt32();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.ScoreDAO(), source);
					}
					obj.silver = source.ReadInt32();
					break;
				}

				case 4: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.ScoreDAO(), source);
					}
					obj.bronze = source.ReadInt32();
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.ScoreDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.ScoreDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes participants as repeated tag-1 ScoreDAO sub-messages. Despite sharing the field name
	/// with the league types, the elements here use the ScoreDAO encoding.
	/// </summary>
	private static void Write(ProtoModels.TournamentScoreDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.TournamentScoreDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.TournamentScoreDAO), obj.GetType());
		}
 {
			System.Collections.Generic.List<ProtoModels.ScoreDAO> val0 = obj.participants;
			if(val0 != null) {
				for(int offset0 = 0; offset0 < val0.Count; offset0++) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken tid0 = ProtoWriter.StartSubItem(val0[offset0], dest);
					Write(val0[offset0], dest);
					ProtoWriter.EndSubItem(tid0, dest);
				}
			}
		}
	}

	
	private static TournamentScoreDAO Read(TournamentScoreDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentScoreDAO(), source);
					}
					// Appends to any existing participants list, in the same way as the other
					// container readers.
					List<ScoreDAO> tmp3 = obj.participants;
					List<ScoreDAO> oldval3 = tmp3;
					if(tmp3 == null) {
						tmp3 = new System.Collections.Generic.List<ProtoModels.ScoreDAO>();
					}
					int field3 = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						ScoreDAO newval3 = Read((ScoreDAO)null, source);
						ProtoReader.EndSubItem(token, source);
						tmp3.Add(newval3);
					} while(source.TryReadFieldHeader(field3));
					if(oldval3 != tmp3) { obj.participants = tmp3; }
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentScoreDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.TournamentScoreDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes name under tag 1 and three ints under tags 2 to 4, with null and 0 values omitted.
	/// </summary>
	private static void Write(ProtoModels.CarrerStageDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.CarrerStageDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CarrerStageDAO), obj.GetType());
		}
 {
			string val0 = obj.name;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
 {
			int val0 = obj.stars;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.bestScore;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.timesPlayed;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// Called once per stage by the CarrerDAO reader with null, so every stage in the list is a
	/// distinct new object.
	/// </summary>
	private static CarrerStageDAO Read(CarrerStageDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerStageDAO(), source);
					}
					string tmp2 = source.ReadString();
					if(tmp2 != null) {
						obj.name = tmp2;
					}
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerStageDAO(), source);
					}
					obj.stars = source.ReadInt32();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerStageDAO(), source);
					}
					obj.bestScore = source.ReadInt32();
					break;
				}

				case 4: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerStageDAO(), source);
					}
					obj.timesPlayed = source.ReadInt32();
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerStageDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerStageDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the stages list under tag 1, then flag under tag 2 and name under tag 3. Each stage
	/// is a length-prefixed CarrerStageDAO sub-message and must be non-null.
	/// </summary>
	private static void Write(ProtoModels.CarrerDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.CarrerDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CarrerDAO), obj.GetType());
		}
 {
			System.Collections.Generic.List<ProtoModels.CarrerStageDAO> val0 = obj.stages;
			if(val0 != null) {
				for(int offset0 = 0; offset0 < val0.Count; offset0++) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken tid0 = ProtoWriter.StartSubItem(val0[offset0], dest);
					Write(val0[offset0], dest);
					ProtoWriter.EndSubItem(tid0, dest);
				}
			}
		}
 {
			int val0 = obj.flag;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			string val0 = obj.name;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// Stage entries are appended to any existing stages list, while flag and name are overwritten
	/// whenever their tags appear.
	/// </summary>
	private static CarrerDAO Read(CarrerDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerDAO(), source);
					}
					List<CarrerStageDAO> tmp3 = obj.stages;
					List<CarrerStageDAO> oldval3 = tmp3;
					if(tmp3 == null) {
						tmp3 = new System.Collections.Generic.List<ProtoModels.CarrerStageDAO>();
					}
					// Tag 1 is remembered so consecutive stage entries are read in one loop, and
					// the next different tag is left for the outer switch.
					int field3 = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						CarrerStageDAO newval3 = Read((CarrerStageDAO)null, source);
						ProtoReader.EndSubItem(token, source);
						tmp3.Add(newval3);
					} while(source.TryReadFieldHeader(field3));
					if(oldval3 != tmp3) { obj.stages = tmp3; }
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerDAO(), source);
					}
					obj.flag = source.ReadInt32();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerDAO(), source);
					}
					string tmp2 = source.ReadString();
					if(tmp2 != null) {
						obj.name = tmp2;
					}
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.CarrerDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the two step counters under tags 1 and 2 and the name under tag 3. Values that are 0
	/// or null are omitted.
	/// </summary>
	private static void Write(ProtoModels.AchivementDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.AchivementDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.AchivementDAO), obj.GetType());
		}
 {
			int val0 = obj.numStepsCompleted;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			int val0 = obj.numStepsReported;
			if(val0 != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
		}
 {
			string val0 = obj.name;
			if(val0 != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
		}
	}

	
	/// <summary>
	/// Fills an AchivementDAO with the same rules as the other readers. Repeated tags overwrite,
	/// and unknown tags are skipped.
	/// </summary>
	private static AchivementDAO Read(AchivementDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementDAO(), source);
					}
					obj.numStepsCompleted = source.ReadInt32();
					break;
				}

				case 2: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementDAO(), source);
					}
					obj.numStepsReported = source.ReadInt32();
					break;
				}

				case 3: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementDAO(), source);
					}
					string tmp2 = source.ReadString();
					if(tmp2 != null) {
						obj.name = tmp2;
					}
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes achivements as repeated tag-1 AchivementDAO sub-messages. A null or empty list writes
	/// nothing.
	/// </summary>
	private static void Write(ProtoModels.AchivementsDAO obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(ProtoModels.AchivementsDAO)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.AchivementsDAO), obj.GetType());
		}
 {
			System.Collections.Generic.List<ProtoModels.AchivementDAO> val0 = obj.achivements;
			if(val0 != null) {
				for(int offset0 = 0; offset0 < val0.Count; offset0++) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken tid0 = ProtoWriter.StartSubItem(val0[offset0], dest);
					Write(val0[offset0], dest);
					ProtoWriter.EndSubItem(tid0, dest);
				}
			}
		}
	}

	
	/// <summary>
	/// Collects achievement entries by appending to the existing list or to a new one when the list
	/// is null.
	/// </summary>
	private static AchivementsDAO Read(AchivementsDAO obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementsDAO(), source);
					}
					List<AchivementDAO> tmp3 = obj.achivements;
					List<AchivementDAO> oldval3 = tmp3;
					if(tmp3 == null) {
						tmp3 = new System.Collections.Generic.List<ProtoModels.AchivementDAO>();
					}
					int field3 = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						AchivementDAO newval3 = Read((AchivementDAO)null, source);
						ProtoReader.EndSubItem(token, source);
						tmp3.Add(newval3);
					} while(source.TryReadFieldHeader(field3));
					if(oldval3 != tmp3) { obj.achivements = tmp3; }
					break;
				}

				default: {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementsDAO(), source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoModels.AchivementsDAO(), source);
		}
		return obj;
	}

	/// <summary>
	/// Array.IndexOf compares types exactly, so a subclass of a listed type, or any unlisted type,
	/// gets -1. The library treats -1 as a type this model does not handle.
	/// </summary>
	protected override int GetKeyImpl(System.Type type) {
		return System.Array.IndexOf(knownTypes, type);
	}
	/// <summary>
	/// key is the value GetKeyImpl returned, so the case numbers must match the knownTypes indices.
	/// Any other key is ignored, and nothing is written for it.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
		switch (key) {
			// The cast relies on the key matching value's runtime type, and the Write overload
			// then rejects subclasses.
			case 0: Write((ProtoModels.PlayerModel)value, dest); break;
			case 1: Write((ProtoModels.OwnedItemDAO)value, dest); break;
			case 2: Write((ProtoModels.OwnedItemsDAO)value, dest); break;
			case 3: Write((ProtoModels.LeagueMemberDAO)value, dest); break;
			case 4: Write((ProtoModels.LeagueDAO)value, dest); break;
			case 5: Write((ProtoModels.TournamentDAO)value, dest); break;
			case 6: Write((ProtoModels.ScoreDAO)value, dest); break;
			case 7: Write((ProtoModels.TournamentScoreDAO)value, dest); break;
			case 8: Write((ProtoModels.CarrerStageDAO)value, dest); break;
			case 9: Write((ProtoModels.CarrerDAO)value, dest); break;
			case 10: Write((ProtoModels.AchivementDAO)value, dest); break;
			case 11: Write((ProtoModels.AchivementsDAO)value, dest); break;
			default: break;
		}
	}
	/// <summary>
	/// value is the existing instance to merge into, or null to have a new one created. An
	/// unrecognised key returns null without consuming any input.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
		switch(key) {
			// Casting a null value succeeds, so the Read overload receives null and creates the
			// object itself.
			case 0: return Read((ProtoModels.PlayerModel)value, source);
			case 1: return Read((ProtoModels.OwnedItemDAO)value, source);
			case 2: return Read((ProtoModels.OwnedItemsDAO)value, source);
			case 3: return Read((ProtoModels.LeagueMemberDAO)value, source);
			case 4: return Read((ProtoModels.LeagueDAO)value, source);
			case 5: return Read((ProtoModels.TournamentDAO)value, source);
			case 6: return Read((ProtoModels.ScoreDAO)value, source);
			case 7: return Read((ProtoModels.TournamentScoreDAO)value, source);
			case 8: return Read((ProtoModels.CarrerStageDAO)value, source);
			case 9: return Read((ProtoModels.CarrerDAO)value, source);
			case 10: return Read((ProtoModels.AchivementDAO)value, source);
			case 11: return Read((ProtoModels.AchivementsDAO)value, source);
			default: return null;
		}
	}
}
