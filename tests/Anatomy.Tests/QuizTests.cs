/*
 * Plays the quiz: the camera targets a part, the quiz offers named parts as answers, and the test
 * clicks the target's name or another answer, then the Next button that carries the question
 * number. Every step waits 40 frames for the next question. In this build the quiz asks skeletal
 * parts only, and its purchase buttons only log an OpenURL.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class QuizTests
{
    static QuizScript Quiz { get { return GameObject.Find("Quiz").GetComponent<QuizScript>(); } }
    static Transform Target { get { return GameObject.Find("MainCamera").GetComponent<MainCamera>().currentTarget; } }

    /// <summary>The start, the language dialog closed, "Start Quiz", then the first question.</summary>
    static void StartQuiz()
    {
        Player.StartMain();
        Player.Run("click English\nclick Dont show this dialog again\nclick Start Quiz\nframes 40");
    }

    /// <summary>Chooses the camera's part (or another one), presses Next and waits for the next question.</summary>
    static void Answer(bool right)
    {
        string target = Target.name;
        // A wrong answer is the first answer whose name differs from the target.
        string choice = right ? target : Quiz.answersArray.Cast<Transform>().First(t => t.name != target).name;
        // Question n's button reads Next plus n plus "/10", such as Next3/10; question 10 has
        // Results instead.
        string next = Quiz.GetQuestionNumber() == 10 ? "Results" : "Next" + Quiz.GetQuestionNumber() + "/10";
        Player.Run("click " + choice + "\nclick " + next + "\nframes 40");
    }

    [Fact]
    public void AWholeQuizOfTenQuestionsEndsWithTheScoreThenTryAgainAndQuit()
    {
        StartQuiz();
        Assert.True(Player.Shows("Stop Quiz"));
        Assert.True(Player.Shows("Choose the correct answer"));
        var answers = Quiz.answersArray.Cast<Transform>().Select(t => t.name).ToList();
        // No name appears twice among the answers, and the target is one of them.
        Assert.Equal(answers.Distinct().Count(), answers.Count);   // fewer parts than answers: none twice
        Assert.True(answers.Count > 1);
        Assert.Contains(Target, Quiz.answersArray.Cast<Transform>());

        // Questions 1 to 7 right and 8 to 10 wrong give 7 of 10, which is 70%.
        for (int q = 1; q <= 10; q++) Answer(q <= 7);
        Assert.True(Player.Shows("Your score is 70%"));

        // Try again goes back to question 1 with the score at 0.
        Player.Run("click Try again\nframes 40");
        Assert.True(Player.Shows("Next1/10"));
        Assert.Equal(0, Quiz.GetPlayerScore());

        // Quit turns the quiz off and brings the main panel back.
        Player.Run("click Quit\nframes 40");
        Assert.Equal(quizState.off, Quiz.GetCurrentQuizState());
        Assert.True(Player.Shows("Start Quiz"));
        Assert.True(Player.Shows("Skeletal System"));
        Assert.DoesNotContain("[exception]", Player.Output.ToString());
    }

    [Fact]
    public void NextCountsOnlyTheCameraPartAndRefusesNoChoice()
    {
        StartQuiz();
        // Next with nothing chosen stays on question one.
        Player.Run("click Next1/10\nframes 40");
        Assert.True(Player.Shows("Next1/10"));

        // A wrong choice moves on without a point; the right one then scores 1.
        Answer(false);
        Assert.Equal(2, Quiz.GetQuestionNumber());
        Assert.Equal(0, Quiz.GetPlayerScore());

        Answer(true);
        Assert.Equal(3, Quiz.GetQuestionNumber());
        Assert.Equal(1, Quiz.GetPlayerScore());
    }

    [Fact]
    public void AClickInTheViewKeepsTheQuestionsPart()
    {
        StartQuiz();
        string part = Target.name;
        // Femur is clicked when the question is the tibia, so the click always hits some other
        // part, and the target stays.
        Player.Run("clickat " + Player.At(part == "tibia, L" ? "femur, L" : "tibia, L"));
        Assert.Equal(part, Target.name);
    }

    [Fact]
    public void TheLimitedQuizAsksSkeletalPartsOnlyAndItsPurchaseButtonsOnlyOpenTheStore()
    {
        StartQuiz();
        // Abdomen exists, so muscles are loaded, yet every target and answer carries the
        // skeletalSystem tag.
        Assert.NotNull(GameObject.Find("Abdomen"));
        for (int q = 1; q <= 10; q++)
        {
            Assert.Equal("skeletalSystem", Target.tag);
            Assert.All(Quiz.answersArray.Cast<Transform>(), t => Assert.Equal("skeletalSystem", t.tag));
            Answer(true);
        }

        Player.Run("click Click To Purchase Unlimited Version\nclick Purchase Full Version\nclick Try again\nframes 40");
        // Splitting on the URL gives one piece more than its occurrences, so 2 means both buttons
        // logged it, and the quiz stays limited.
        Assert.Equal(2, Player.Output.ToString().Split("[OpenURL] http://www.vendor.example/buy.html").Length - 1);
        Assert.True(Quiz.isQuizLimited());
        Assert.True(Player.Shows("Click To Purchase Unlimited Version"));
    }
}
