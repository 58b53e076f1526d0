/*
 * Checks the six chat lookup modes and the encyclopedia search against fixed expected text. Each
 * mode gets one question that should be found and one that should not. The encyclopedia search is
 * called on its own to see which entry it picks.
 */
using SearchAnswers;
using Xunit;

// The six lookups of the chat window and the encyclopedia.
public class LookupTests
{
    [Fact]
    public void EachLookupAnswersFromItsFileOrSaysNothingWasFound()
    {
        // The single reply every mode is expected to give when its question is absent from that
        // mode's data.
        const string none = "不好意思，没找到您需要的信息";
        var cases = new[]
        {
            new { mode = 1, ask = "画蛇添足", said = "画蛇添足：做了多余的事，反而坏了事情。" },
            new { mode = 1, ask = "一二三四", said = none },
            new { mode = 2, ask = "秘书", said = "秘书：在领导身边帮忙处理文件、安排日程和联络事务的人。" },
            new { mode = 2, ask = "火箭飞船", said = none },
            new { mode = 3, ask = "杭州", said = "杭州 0571" },
            new { mode = 3, ask = "火星", said = none },
            new { mode = 4, ask = "广州", said = "广州 510000" },
            new { mode = 4, ask = "火星", said = none },
            new { mode = 5, ask = "13800138000", said = "地区:北京 城市:北京 类别:中国移动" },
            new { mode = 5, ask = "19900000000", said = none },
            new { mode = 6, ask = "110101199001011234", said = "该身份证所在地为:北京市东城区" },
            new { mode = 6, ask = "990101199001011234", said = none },
        };
        using (App app = new App().Start())
        {
            foreach (var c in cases)
            {
                app.Forget();
                // Chat takes the question and the mode number and returns the reply. That reply
                // must equal either the line from the mode's data or the not-found sentence.
                Assert.Equal(c.said, app.Chat(c.ask, c.mode));
            }
        }
    }

    [Fact]
    public void TheEncyclopediaGivesTheLineSharingTheMostCharacters()
    {
        string q = "熊猫吃什么";
        // searchbaike replaces q through ref with the chosen entry line, which begins with the
        // keyword and a full-width colon. For example, "熊猫吃什么" shares the two characters 熊 and 猫
        // with the entry keyed 熊猫, so that line wins.
        new AnswerSearcher().searchbaike(ref q);
        Assert.StartsWith("熊猫：", q);

        q = "长城在哪里";
        new AnswerSearcher().searchbaike(ref q);
        Assert.StartsWith("长城：", q);

        q = "喝茶";
        new AnswerSearcher().searchbaike(ref q);
        // With no shared entry, q comes back empty, not as the not-found sentence that Chat gives.
        Assert.Equal("", q);
    }
}
