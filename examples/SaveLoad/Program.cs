/*
 * Writes a PlayerModel built from the command line (file path, then coins, then score) with
 * ProtoSerializer, reads the file back into a new model, and prints both values.
 */
using System;
using System.IO;
using ProtoModels;

public static class Program {
	public static void Main(string[] args) {
		PlayerModel model = new PlayerModel();
		model.coins = int.Parse(args[1]);
		model.score = int.Parse(args[2]);
		// File.Create overwrites any existing file, and the using block closes it before it is
		// reopened.
		using(FileStream file = File.Create(args[0])) {
			new ProtoSerializer().Serialize(file, model);
		}
		using(FileStream file = File.OpenRead(args[0])) {
			PlayerModel loaded = (PlayerModel)new ProtoSerializer().Deserialize(file, null, typeof(PlayerModel));
			Console.WriteLine("coins " + loaded.coins + ", score " + loaded.score);
		}
	}
}
