// Stand-in for the house ad server: serves the file here that the path's last segment names.
using System.Net;

var listener = new HttpListener();
listener.Prefixes.Add("http://*:8099/");
listener.Start();
while (true) {
	var context = listener.GetContext();
	var file = "stubs/adserver/" + Path.GetFileName(context.Request.Url.AbsolutePath);
	if (File.Exists(file)) context.Response.OutputStream.Write(File.ReadAllBytes(file));
	else context.Response.StatusCode = 404;
	context.Response.Close();
}
