#:project ../src/Game.csproj
using Game;
using UnityEngine.UI;

// The engine's part: Awake, then Update each frame.
Word word = new Word();
word.SendMessage("Awake");
word.Value = args[0];
word.FallSpeed = 100;
while (!word.IsComplete)
{
    word.SendMessage("Update");
    Console.WriteLine(word.GetComponent<Text>().text + " " + word.transform.position.y);
    word.RemoveFirstLetter();
}
