using Game.Component.Character;

namespace Game.Component
{
    /// <summary>
    /// 人形物件（scriptType 1）
    /// </summary>
    public class CharacterItem : BaseItem
    {
        public CharacterAnimator animator;

        public void ChangeAnimation(CharacterAnimator.AnimName name)
        {
            throw new System.NotImplementedException();
        }

        public void ChangeFaceAnimation(Face.State state)
        {
            throw new System.NotImplementedException();
        }
    }

    /// <summary>
    /// 婴儿（scriptType 123）
    /// </summary>
    public class BabyItem : BaseItem
    {
        public void ChangeFaceAnimation(Face.State state)
        {
            throw new System.NotImplementedException();
        }
    }
}
