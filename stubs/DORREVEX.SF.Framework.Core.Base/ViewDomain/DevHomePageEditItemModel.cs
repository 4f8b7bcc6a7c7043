// Stand-in for the program's view domain (DORREVEX.SF.Project.ViewDomain): one device inspection record.
namespace DORREVEX.SF.Project.ViewDomain.VModel.DevHomePage
{
    public class DevHomePageEditItemModel
    {
        public string No { get; set; }
        public string Holder { get; set; }
        public string CredentialsType { get; set; }
        public string HolderCredentialsNo { get; set; }
        public string CensorshipPerson { get; set; }
        public string UnitName { get; set; }
        public string CensorshipPersonCredentialsNo { get; set; }
        public string Operator { get; set; }
        public string CredentialsNo { get; set; }
        public string Desciption { get; set; }
    }
}
