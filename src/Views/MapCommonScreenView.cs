namespace RenleDor.BRIREREN {
    public class MapCommonScreenView : MapCommonScreenViewBase {
        /// <summary>
        /// An active screen shows its game object, an inactive one hides it.
        /// </summary>
        public override void IsActiveChanged(System.Boolean arg1) {
            this.gameObject.SetActive(arg1);
        }
    }
}
