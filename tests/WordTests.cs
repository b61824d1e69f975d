/*
 * Runs checks against a single Word, and each step relies on the state the earlier steps left, so
 * their order matters. Check counts every result and prints the name of each failure. The summary
 * line and the exit code report the outcome, with 1 meaning at least one check failed.
 */
#:project ../src/Game.csproj
using System.Reflection;
using Game;
using UnityEngine;
using UnityEngine.UI;

int checks = 0, failed = 0;
void Check(string name, bool ok)
{
    checks++;
    if (!ok)
    {
        failed++;
        Console.WriteLine("FAILED: " + name);
    }
}

Word word = new Word();
ParticleSystem particles = new ParticleSystem();
// Puts this ParticleSystem into the private particleSystem field before Awake runs, so later
// checks can inspect it.
typeof(Word).GetField("particleSystem", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(word, particles);
word.SendMessage("Awake");
Text text = word.GetComponent<Text>();

word.Value = "cat";
Check("shows capitals, keeps the word as given", text.text == "CAT" && word.GetFirstLetter() == 'c');

word.FallSpeed = 100;
word.SendMessage("Update");
// The expected -2 is FallSpeed 100 times the stub's deltaTime 0.02, one frame down from a starting
// y of 0.
Check("falls FallSpeed x deltaTime a frame", word.transform.position.y == -2);
word.Pause = true;
word.SendMessage("Update");
Check("does not fall while paused", word.transform.position.y == -2);

Color red = new Color { r = 1 };
word.SetColor(red);
Check("SetColor colours text and particles", text.color.Equals(red) && particles.main.startColor.Equals(red));

word.ShowParticles();
Check("ShowParticles plays them", particles.isPlaying);
word.HideParticles();
Check("HideParticles stops them", !particles.isPlaying);

word.RemoveFirstLetter();
Check("RemoveFirstLetter types a letter away", text.text == "AT" && word.GetFirstLetter() == 'a' && !word.IsComplete);
word.RemoveFirstLetter();
word.RemoveFirstLetter();
Check("IsComplete once all is typed", text.text == "" && word.IsComplete);

Console.WriteLine(checks - failed + " passed, " + failed + " failed");
return failed > 0 ? 1 : 0;
