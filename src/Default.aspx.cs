/*
 * Lists technologies in a grid and adds a new one from a text box; the grid is bound on first load
 * and rebound after each add.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Admin_Default : System.Web.UI.Page
{
    private Technology tech;
    public Admin_Default()
    {
        tech = new Technology();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks the grid keeps its rows from view state, so it is only bound on the first
        // request.
        if (!IsPostBack)
        {
            FillTechnologies();
        }
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // Add uses the techName set here.
        tech.techName = txttech.Text;
        tech.Add();
        // Rebinds so the new row shows in this response.
        FillTechnologies();
        Label1.Visible = true;
        Label1.Text = "Technology Added...";
        txttech.Text = "";
    }
    private void FillTechnologies()
    {
        GridView1.DataSource = tech.AllTechnologies();
        GridView1.DataBind();
    }
}
