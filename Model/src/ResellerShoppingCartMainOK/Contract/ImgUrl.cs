/*
 * Plain record pairing an image's numeric id with its title and path.
 */
namespace Model.ResellerShoppingCartMainOK.Contract
{
    public class ImgUrl
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Path { get; set; }
    }
}
