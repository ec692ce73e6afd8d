namespace GenConfig
{
    /// <summary>Registration of this company's product (menu "Register Product").</summary>
    public class RegisterProduct : frm_register
    {
        public RegisterProduct()
        {
            company_id = Config.comp_id;
        }
    }
}
