/*
 * On a reset engine, builds only a Lang and the skeletal decoder and checks that a part name maps
 * to its Lang field's text while an unknown name yields "none".
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DecoderTests
{
    [Fact]
    public void SkeletalNamesMapToTheirLangTexts()
    {
        Engine.Reset();
        var lang = new GameObject("MultiLang").AddComponent<Lang>();
        lang.SKELETON_SYSTEM_leg__L = "left leg";
        var decoder = new GameObject("MainCamera").AddComponent<DECODER_SKELETAL__>();

        Assert.Equal("left leg", decoder.DECODER_LANG("leg, L"));
        Assert.Equal("none", decoder.DECODER_LANG("no such part"));
    }
}
