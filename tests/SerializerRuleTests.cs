/*
 * Pins serializer rules beyond round-tripping. Default objects write nothing, and empty input
 * loads a fresh object. Exact bytes are fixed for chosen fields, and unrecognised fields are
 * skipped. Loading merges into an existing object, and types outside the model set are refused.
 * Save and Load wrap ProtoSerializer over in-memory streams; Load passes an existing object
 * through so that merging can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoModels;
using Xunit;

public class SerializerRuleTests {
	/// <summary>
	/// A subclass of a model type, used only to check that such types are refused both as roots and
	/// as list items.
	/// </summary>
	class OtherItem : OwnedItemDAO {
	}

	static byte[] Save(object model) {
		MemoryStream stream = new MemoryStream();
		new ProtoSerializer().Serialize(stream, model);
		return stream.ToArray();
	}

	static object Load(byte[] data, object existing, Type type) {
		return new ProtoSerializer().Deserialize(new MemoryStream(data), existing, type);
	}

	[Fact]
	public void DefaultsSaveToNoBytesAndNoBytesLoadANewObject() {
		Type[] types = { typeof(PlayerModel), typeof(OwnedItemsDAO), typeof(LeagueDAO), typeof(TournamentDAO),
			typeof(TournamentScoreDAO), typeof(CarrerDAO), typeof(AchivementsDAO) };
		foreach(Type type in types) {
			Assert.Empty(Save(Activator.CreateInstance(type)));
			Assert.IsType(type, Load(new byte[0], null, type));
		}
	}

	[Fact]
	public void FieldNumbersAndWireTypesAreTheSaveFormat() {
		PlayerModel player = new PlayerModel { shownTutorial = true, coins = 300, creationTime = 5000000000L, usedRacket = -1 };
		// These bytes fix the stored encoding of four PlayerModel fields and one list item, so any
		// change that fails this check changes the save format.
		Assert.Equal(new byte[] {
			0x08, 0x01,
			0x48, 0xAC, 0x02,
			0x58, 0x80, 0xE4, 0x97, 0xD0, 0x12,
			0x68, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01
		}, Save(player));
		OwnedItemsDAO items = new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new OwnedItemDAO { name = "ab" } } };
		Assert.Equal(new byte[] { 0x0A, 0x04, 0x0A, 0x02, (byte)'a', (byte)'b' }, Save(items));
	}

	[Fact]
	public void UnknownFieldIsSkippedAndTheFieldsAroundItLoad() {
		// The middle bytes match no PlayerModel field; loading must step over them and still read
		// the values on either side.
		byte[] data = { 0x18, 0x07, 0xA2, 0x01, 0x01, (byte)'x', 0x48, 0x05 };
		PlayerModel player = (PlayerModel)Load(data, null, typeof(PlayerModel));
		Assert.Equal(7, player.coinCount);
		Assert.Equal(5, player.coins);
	}

	[Fact]
	public void LoadingIntoAnExistingObjectKeepsItsFieldsAndAddsToItsList() {
		CarrerStageDAO first = new CarrerStageDAO { name = "first" };
		CarrerDAO existing = new CarrerDAO { stages = new List<CarrerStageDAO> { first }, flag = 3, name = "career" };
		List<CarrerStageDAO> stages = existing.stages;
		byte[] data = Save(new CarrerDAO { stages = new List<CarrerStageDAO> { new CarrerStageDAO { name = "second", stars = 2 } } });
		// Loading into an existing object returns that same object and keeps fields that are
		// absent from the data (flag 3, name "career"). It appends to the existing list instance
		// instead of replacing it, so one stage plus one loaded stage gives two.
		Assert.Same(existing, Load(data, existing, typeof(CarrerDAO)));
		Assert.Same(stages, existing.stages);
		Assert.Equal(3, existing.flag);
		Assert.Equal("career", existing.name);
		Assert.Equal(2, existing.stages.Count);
		Assert.Same(first, existing.stages[0]);
		Assert.Equal("second", existing.stages[1].name);
		Assert.Equal(2, existing.stages[1].stars);
	}

	[Fact]
	public void UnknownTypesAndSubclassedItemsAreRefused() {
		Assert.Throws<InvalidOperationException>(() => Save(new OtherItem()));
		Assert.Throws<InvalidOperationException>(() => Load(new byte[0], null, typeof(OtherItem)));
		OwnedItemsDAO items = new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new OtherItem { name = "fake" } } };
		Assert.Throws<InvalidOperationException>(() => Save(items));
	}
}
