/*
 * Round-trips each model class through ProtoSerializer in memory and compares every public field
 * of the original with the loaded copy, recursing into list elements. AssertSameFields also fails
 * on any field left at its default value, so each fact must give every field a non-default value
 * and every list exactly two elements. Without that rule, a field the serializer dropped would
 * still pass, because default would be compared with default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoModels;
using Xunit;

public class RoundTripTests {
	static T SaveAndLoad<T>(T model) {
		MemoryStream stream = new MemoryStream();
		new ProtoSerializer().Serialize(stream, model);
		// Rewind after writing; otherwise the reader starts at the end, sees no bytes and returns
		// a default object.
		stream.Position = 0;
		return (T)new ProtoSerializer().Deserialize(stream, null, typeof(T));
	}

	static void AssertSameFields(object expected, object actual) {
		Assert.IsType(expected.GetType(), actual);
		foreach(FieldInfo field in expected.GetType().GetFields()) {
			object value = field.GetValue(expected);
			// The default is zero or false for value types (via Activator.CreateInstance) and null
			// for references; a PlayerModel with coinCount = 0 would fail here.
			Assert.NotEqual(field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null, value);
			// Lists are compared element by element through recursion, because the loaded list
			// holds new element objects that would not equal the originals.
			if(value is IList items) {
				IList loaded = (IList)field.GetValue(actual);
				Assert.Equal(2, items.Count);
				Assert.Equal(items.Count, loaded.Count);
				for(int i = 0; i < items.Count; i++) {
					AssertSameFields(items[i], loaded[i]);
				}
			} else {
				Assert.Equal(value, field.GetValue(actual));
			}
		}
	}

	static void AssertRoundTrip<T>(T model) {
		AssertSameFields(model, SaveAndLoad(model));
	}

	static LeagueMemberDAO Member(string name, int seed) {
		// Every field gets a distinct non-default value derived from seed: seed 1 gives flag 1,
		// wins 2, points -1, difficulty 3, prevRank 4. Seed 0 would make flag and points 0 and
		// fail AssertSameFields.
		return new LeagueMemberDAO { name = name, isHuman = true, flag = seed, wins = seed + 1, points = -seed, difficulty = seed + 2, prevRank = seed + 3 };
	}

	[Fact]
	public void PlayerModelSavesAndLoads() {
		AssertRoundTrip(new PlayerModel {
			shownTutorial = true, playerRatedApp = true, coinCount = 1, shownMainMenuTutorial = true, score = 300,
			leagueGamesPlayed = 3, arcadeGamesPlayed = 4, playerLikedFacebookPage = true, coins = -5,
			starsForCoinsTipShown = true, creationTime = 1700000000000L, usedShoe = 6, usedRacket = 7
		});
	}

	[Fact]
	public void OwnedItemsSaveAndLoad() {
		AssertRoundTrip(new OwnedItemsDAO {
			ownedItems = new List<OwnedItemDAO> { new OwnedItemDAO { name = "shoe" }, new OwnedItemDAO { name = "racket" } }
		});
	}

	[Fact]
	public void LeagueSavesAndLoads() {
		AssertRoundTrip(new LeagueDAO {
			participants = new List<LeagueMemberDAO> { Member("player", 1), Member("bot", 10) },
			machesPlayed = 5, nextMatchActiveTime = 1700000360000L, creationTime = 1700000000000L
		});
	}

	[Fact]
	public void TournamentSavesAndLoads() {
		AssertRoundTrip(new TournamentDAO {
			participants = new List<LeagueMemberDAO> { Member("player", 2), Member("bot", 20) },
			machesPlayed = 2, tournamentType = 1, stage = "semi", semiName = "Semi-final", quarterName = "Quarter-final",
			tirdPlaceName = "Third place", finalsName = "Final", buttonName = "Play"
		});
	}

	[Fact]
	public void TournamentScoresSaveAndLoad() {
		AssertRoundTrip(new TournamentScoreDAO {
			participants = new List<ScoreDAO> {
				new ScoreDAO { tournamentType = 1, gold = 2, silver = 3, bronze = 4 },
				new ScoreDAO { tournamentType = 2, gold = 5, silver = 6, bronze = 7 }
			}
		});
	}

	[Fact]
	public void CarrerSavesAndLoads() {
		AssertRoundTrip(new CarrerDAO {
			stages = new List<CarrerStageDAO> {
				new CarrerStageDAO { name = "first", stars = 3, bestScore = 1200, timesPlayed = 4 },
				new CarrerStageDAO { name = "second", stars = 1, bestScore = 800, timesPlayed = 9 }
			},
			flag = 7, name = "career"
		});
	}

	[Fact]
	public void AchivementsSaveAndLoad() {
		AssertRoundTrip(new AchivementsDAO {
			achivements = new List<AchivementDAO> {
				new AchivementDAO { numStepsCompleted = 3, numStepsReported = 2, name = "first win" },
				new AchivementDAO { numStepsCompleted = 10, numStepsReported = 10, name = "ten wins" }
			}
		});
	}
}
