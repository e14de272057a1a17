/*
 * Result object that each category writer returns. Until set, Result is false, Message is empty
 * and CategoryId is 0, so a reader can use Message without a null check.
 */
namespace mellaZo.objekty.Interface.Kategoria
{
    public class Status
    {
        private bool _result;
        private string _message;
        private int _categoryId;

        public Status()
        {
            _message = string.Empty;
        }

        public bool Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public int CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
