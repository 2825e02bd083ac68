namespace CydeRex.Shared
{
    public class ProductSearchParams
    {
        private bool _SearchBySku;
        private string _SearchString;

        #region Public properties
        /// <summary>
        /// False by default, since nothing sets it at construction.
        /// </summary>
        public bool SearchBySku
        {
            get { return _SearchBySku; }
            set { _SearchBySku = value; }
        }

        public string SearchString
        {
            get { return _SearchString; }
            set { _SearchString = value; }
        }
        #endregion
    }
}
