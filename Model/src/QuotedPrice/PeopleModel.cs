namespace Model.QuotedPrice
{
    /// <summary>
    /// One reviewer entry. Id is a string here, while user ids elsewhere are int.
    /// </summary>
    public class PeopleModel
    {
        /// <summary>
        /// id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
    }
}
