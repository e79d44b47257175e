using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace AWSProject.Tests
{
    public class SiteTests
    {
        static string NewName(string kind)
        {
            // Example: "s" followed by the first 10 hex digits of a new GUID.
            return kind + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static Browser Register(string role, string name)
        {
            var browser = new Browser();
            browser.Get("Register.aspx");
            // Picking the role posts back first, and the role's registration fields appear only on
            // the page that comes back.
            browser.Post("RadioButtonList1=" + role);
            if (role == "student")
            {
                browser.Post("txtUserName=" + name, "txtPassword=pw", "txtEmail=" + name + "@mail", "btnStudentRegister=Register");
                // Success is sent as a script alert and a client-side redirect, which Browser does
                // not run, so the login page is fetched by hand.
                Assert.Contains("alert('User Added Successfully'); window.location = 'Login.aspx';", browser.Page);
                browser.Get("Login.aspx");
            }
            else
                browser.Post("txtUnivUserName=" + name, "txtUnivPassword=pw", "txtUnivEmail=" + name + "@mail", "btnUniversityRegister=Register");
            return browser;
        }

        static Browser LogIn(string role, string name)
        {
            var browser = Register(role, name);
            browser.Post("rblLoginType=" + (role == "student" ? "StudentLogin" : "UniversityLogin"), "txtUserName=" + name, "txtPassword=pw", "btnLogin=Login");
            return browser;
        }

        static Browser University(string name, params string[] courseIds)
        {
            var university = LogIn("university", name);
            university.Click("Edit Profile");
            // Each course id is posted as its own ListBox1 value.
            university.Post(new[] { "txtUniversityName=" + name, "txtState=S" + name, "txtCountry=C" + name, "txtEmail=www." + name, "txtDescription=About " + name, "btnSubmit=Submit" }
                .Concat(courseIds.Select(id => "ListBox1=" + id)).ToArray());
            return university;
        }

        static void AddToCart(Browser student, string university)
        {
            student.Get("SearchUniversities.aspx");
            student.Post("ddlUniversityName=" + university, "btnSearch=Search");
            // Adds the first result row.
            student.Click("Add to cart");
        }

        static void Pay(Browser student)
        {
            student.Get("PaymentPage.aspx");
            // Pay follows Checkout because btnPay is not on the page before checkout.
            student.Post("Button1=Checkout");
            student.Post("btnPay=Pay");
        }

        static string[] Labels(Browser browser, params string[] ids)
        {
            return ids.Select(browser.Label).ToArray();
        }

        static long MemcachedHits()
        {
            using var memcached = new TcpClient("127.0.0.1", 11211);
            memcached.GetStream().Write("stats\r\n"u8);
            var reader = new StreamReader(memcached.GetStream());
            string line;
            // Skips the stats lines until get_hits. Example: "STAT get_hits 5" gives 5 after
            // splitting on spaces.
            while (!(line = reader.ReadLine()!).StartsWith("STAT get_hits "))
            {
            }
            return long.Parse(line.Split(' ')[2]);
        }

        [Fact]
        public void LandingSendsEachUserToTheirHome()
        {
            var visitor = new Browser();
            visitor.Get("Test.aspx");
            // A visitor who is not logged in is sent to the login page.
            Assert.EndsWith("/Login.aspx", visitor.Url);
            var student = LogIn("student", NewName("s"));
            student.Get("Test.aspx");
            Assert.EndsWith("/StudentHomePage.aspx", student.Url);
            var university = LogIn("university", NewName("u"));
            university.Get("Test.aspx");
            Assert.EndsWith("/UniversityHomePage.aspx", university.Url);
        }

        [Fact]
        public void RegisteringATakenUserNameShowsAnError()
        {
            string name = NewName("s");
            Register("student", name);
            var again = new Browser();
            again.Get("Register.aspx");
            again.Post("RadioButtonList1=university");
            again.Post("txtUnivUserName=" + name, "txtUnivPassword=pw", "txtUnivEmail=x@mail", "btnUniversityRegister=Register");
            // A name already taken by a student cannot be registered as a university, so user
            // names are unique across both roles.
            Assert.Contains("alert('Error!!!');", again.Page);
            Assert.EndsWith("/Register.aspx", again.Url);
        }

        [Fact]
        public void LoginNeedsTheRightPasswordAndLoginType()
        {
            string name = NewName("u");
            var browser = Register("university", name);
            browser.Post("rblLoginType=UniversityLogin", "txtUserName=" + name, "txtPassword=wrong", "btnLogin=Login");
            Assert.EndsWith("/Login.aspx", browser.Url);
            // The password is right but the login type is wrong, so the login is still refused.
            browser.Post("rblLoginType=StudentLogin", "txtUserName=" + name, "txtPassword=pw", "btnLogin=Login");
            Assert.EndsWith("/Login.aspx", browser.Url);
            browser.Post("rblLoginType=UniversityLogin", "txtUserName=" + name, "txtPassword=pw", "btnLogin=Login");
            Assert.EndsWith("/UniversityHomePage.aspx", browser.Url);
        }

        [Fact]
        public void StudentHomeShowsTheUserNameThroughMemcached()
        {
            string name = NewName("s");
            var student = LogIn("student", name);
            long hits = MemcachedHits();
            student.Get("StudentHomePage.aspx");
            Assert.Equal(name, student.Label("lblUser"));
            // Loading the home page adds exactly one get hit, which shows the user name came from
            // memcached.
            Assert.Equal(hits + 1, MemcachedHits());
            student.Click("Applied Universities");
            Assert.EndsWith("/AppliedUniversities.aspx", student.Url);
        }

        [Fact]
        public void StudentEditsTheProfile()
        {
            var student = LogIn("student", NewName("s"));
            student.Click("Edit Profile");
            student.Post("txtFirstName=Ann", "txtLastName=Lee", "txtEmail=ann@mail", "txtGRE=320", "txtTOEFL=110", "txtUniversity=Old U", "btnSubmit=Submit");
            Assert.Equal("Details updated Successfully...", student.Label("lblStatus"));
            student.Get("StudentHomePage.aspx");
            Assert.Equal(new[] { "Ann", "Lee", "ann@mail", "320", "110", "Old U" }, Labels(student, "lblFirstName", "lblLastName", "lblEmailId", "lblGRE", "lblTOEFL", "lblUniversity"));
            student.Click("Edit Profile");
            // An empty GRE makes the update report an error.
            student.Post("txtFirstName=Ann", "txtLastName=Lee", "txtEmail=ann@mail", "txtGRE=", "txtTOEFL=110", "txtUniversity=New U", "btnSubmit=Submit");
            Assert.Equal("Error!!!", student.Label("lblStatus"));
        }

        [Fact]
        public void SearchFiltersByPlaceAndCourseAndAddsToTheCart()
        {
            string name = NewName("u");
            University(name, "1", "3");
            var student = LogIn("student", NewName("s"));
            student.Click("Search Universities");
            student.Post("ddlState=S" + name, "btnSearch=Search");
            // Only the state filter is set, so the university appears once for each of its two
            // courses.
            Assert.Equal(2, Regex.Matches(student.Page, "<td>" + name + "</td>").Count);
            // cblCourses$2 posts the third checkbox.
            student.Post("ddlState=S" + name, "cblCourses$2=Mechanical Engineering", "btnSearch=Search");
            Assert.Single(Regex.Matches(student.Page, ">" + name + "</td><td>S" + name + "</td><td>C" + name + "</td><td>Mechanical Engineering<"));
            // The university lacks this course, so no row comes back even though the name and
            // country match.
            student.Post("ddlUniversityName=" + name, "ddlCountry=C" + name, "cblCourses$1=Electrical Engineering", "btnSearch=Search");
            Assert.DoesNotContain("<td>" + name + "</td>", student.Page);
            student.Post("ddlCountry=C" + name, "btnSearch=Search");
            student.Click("Add to cart");
            Assert.Equal("1", student.Label("lblNoOfItems"));
            // The second row's link, which raises the cart count to 2.
            student.Click("Add to cart", 1);
            Assert.Equal("2", student.Label("lblNoOfItems"));
        }

        [Fact]
        public void PayingRecordsTheApplicationsInTheCart()
        {
            string name = NewName("u"), other = NewName("u");
            University(name, "4");
            University(other, "2");
            var student = LogIn("student", NewName("s"));
            AddToCart(student, name);
            // A second student fills a separate cart, which must not reach the first student's
            // payment.
            AddToCart(LogIn("student", NewName("s")), other);
            student.Get("PaymentPage.aspx");
            Assert.Contains(">" + name + "</td><td>Business Administration</td><td>120<", student.Page);
            Assert.Equal("120", student.Label("lblCost"));
            // The pay button appears only after checkout.
            Assert.DoesNotContain("btnPay", student.Page);
            student.Post("Button1=Checkout");
            student.Post("btnPay=Pay");
            Assert.Equal("Payment Done!!!", student.Label("lblStatus"));
            student.Get("AppliedUniversities.aspx");
            Assert.Contains(">" + name + "</td><td>Business Administration</td><td>Applied<", student.Page);
            Assert.DoesNotContain(">" + other + "<", student.Page);
            student.Get("PaymentPage.aspx");
            // Paying empties the cart, so the cost drops to 0.
            Assert.Equal("0", student.Label("lblCost"));
        }

        [Fact]
        public void UniversityHomeShowsTheProfileAndCourses()
        {
            string name = NewName("u");
            var university = University(name, "1", "3");
            university.Get("UniversityHomePage.aspx");
            // Course names are joined in course id order, each followed by a comma.
            Assert.Equal(new[] { name, name, "S" + name, "C" + name, "About " + name, "www." + name, "Computer Science,Mechanical Engineering," },
                Labels(university, "lblUniversityName", "lblName", "lblState", "lblCountry", "lblDescription", "lblWebsite", "lblCourses"));
        }

        [Fact]
        public void UniversityProfileKeepsBlankFieldsAndAddsCourses()
        {
            string name = NewName("u");
            var university = University(name, "2");
            university.Get("UniversityHomePage.aspx");
            university.Click("Edit Profile");
            // The other text boxes are not posted at all. The check below expects them to keep
            // their old values and expects course 4 to join course 2.
            university.Post("txtState=NY", "ListBox1=4", "btnSubmit=Submit");
            Assert.Equal("Data Saved Successfully", university.Label("lblStatus"));
            university.Get("UniversityHomePage.aspx");
            Assert.Equal(new[] { name, "NY", "C" + name, "About " + name, "www." + name, "Electrical Engineering,Business Administration," },
                Labels(university, "lblName", "lblState", "lblCountry", "lblDescription", "lblWebsite", "lblCourses"));
        }

        [Fact]
        public void UniversityAcceptsOneStudentAndRejectsAnother()
        {
            string name = NewName("u");
            var university = University(name, "1");
            string accepted = NewName("s"), rejected = NewName("s");
            var students = new[] { accepted, rejected }.Select(student => LogIn("student", student)).ToArray();
            foreach (var student in students)
            {
                AddToCart(student, name);
                Pay(student);
            }
            university.Get("UniversityHomePage.aspx");
            university.Click("Applied Students");
            foreach (var (student, button) in new[] { (accepted, "Accept"), (rejected, "Reject") })
                university.Click(button, Regex.Matches(university.Page.Substring(0, university.Page.IndexOf(">" + student + "<")), ">Accept<").Count - 1);
            Assert.Contains(">" + accepted + "</td>", university.Page);
            // Select keeps the order, so students[0] is the accepted student's browser.
            foreach (var (student, status) in new[] { (students[0], "Accepted"), (students[1], "Rejected") })
            {
                student.Get("AppliedUniversities.aspx");
                Assert.Contains(">" + name + "</td><td>Computer Science</td><td>" + status + "<", student.Page);
            }
        }

        [Fact]
        public void MasterLinksToLogoutAndRefusesAnotherBrowsersPostBack()
        {
            var visitor = new Browser();
            visitor.Get("Register.aspx");
            Assert.Contains(">Login</a>", visitor.Page);
            var student = LogIn("student", NewName("s"));
            Assert.Contains(">Logout</a>", student.Page);
            student.Get("Login.aspx");
            student.Get("Test.aspx");
            // After Login.aspx is loaded, Test.aspx sends the student to login as it would a
            // visitor.
            Assert.EndsWith("/Login.aspx", student.Url);
            // A new Browser has no cookies, so it posts the visitor's form without that session.
            // The university panel does not come back.
            var other = new Browser { Page = visitor.Page, Url = visitor.Url };
            other.Post("RadioButtonList1=university");
            Assert.DoesNotContain("txtUnivUserName", other.Page);
        }
    }
}
