/*
 * Plain field-only classes that hold saved game state: one player record, plus containers whose
 * first field is a list of item records. A new instance leaves every list field null. PlayerModel
 * and each container save to zero bytes when all fields are default, as
 * DefaultsSaveToNoBytesAndNoBytesLoadANewObject checks. LeagueDAO and TournamentDAO both list
 * LeagueMemberDAO entries. No attributes mark field numbers, so any edit to these declarations
 * must be checked against FieldNumbersAndWireTypesAreTheSaveFormat.
 */
using System.Collections.Generic;

namespace ProtoModels {
	public class PlayerModel {
		public bool shownTutorial;
		public bool playerRatedApp;
		/// <summary>
		/// coinCount and coins are distinct fields; the example program and the format test write
		/// coins.
		/// </summary>
		public int coinCount;
		public bool shownMainMenuTutorial;
		public int score;
		public int leagueGamesPlayed;
		public int arcadeGamesPlayed;
		public bool playerLikedFacebookPage;
		public int coins;
		public bool starsForCoinsTipShown;
		public long creationTime;
		public int usedShoe;
		public int usedRacket;
	}

	/// <summary>
	/// Saving a list that holds a subclass of this type throws InvalidOperationException.
	/// </summary>
	public class OwnedItemDAO {
		public string name;
	}

	public class OwnedItemsDAO {
		public List<OwnedItemDAO> ownedItems;
	}

	public class LeagueMemberDAO {
		public string name;
		public bool isHuman;
		public int flag;
		public int wins;
		public int points;
		public int difficulty;
		public int prevRank;
	}

	public class LeagueDAO {
		public List<LeagueMemberDAO> participants;
		public int machesPlayed;
		public long nextMatchActiveTime;
		public long creationTime;
	}

	public class TournamentDAO {
		public List<LeagueMemberDAO> participants;
		public int machesPlayed;
		public int tournamentType;
		public string stage;
		public string semiName;
		public string quarterName;
		public string tirdPlaceName;
		public string finalsName;
		public string buttonName;
	}

	public class ScoreDAO {
		public int tournamentType;
		public int gold;
		public int silver;
		public int bronze;
	}

	public class TournamentScoreDAO {
		public List<ScoreDAO> participants;
	}

	public class CarrerStageDAO {
		public string name;
		public int stars;
		public int bestScore;
		public int timesPlayed;
	}

	public class CarrerDAO {
		public List<CarrerStageDAO> stages;
		public int flag;
		public string name;
	}

	public class AchivementDAO {
		public int numStepsCompleted;
		public int numStepsReported;
		public string name;
	}

	public class AchivementsDAO {
		public List<AchivementDAO> achivements;
	}
}
