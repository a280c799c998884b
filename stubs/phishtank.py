# Stand-in for PhishTank's checkurl service: an HTTP proxy on 127.0.0.1 that answers each GET in
# the service's XML: a line of phish.txt is a valid phish, a line after a ? only in_database.
# python3 stubs/phishtank.py COMMAND ARGS... runs COMMAND with HTTP_PROXY pointed at it.
import os, subprocess, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape

phish = open(os.path.join(os.path.dirname(__file__), "phish.txt")).read().splitlines()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = parse_qs(urlsplit(self.path).query).get("url", [""])[0]
        self.send_response(200)
        self.end_headers()
        self.wfile.write(f"<response><url>{escape(url)}</url><in_database>{str(url in phish or '?' + url in phish).lower()}"
                         f"</in_database><valid>{str(url in phish).lower()}</valid></response>".encode())


server = ThreadingHTTPServer(("127.0.0.1", 0), Handler)
threading.Thread(target=server.serve_forever, daemon=True).start()
sys.exit(subprocess.call(sys.argv[1:], env=dict(os.environ, HTTP_PROXY=f"http://127.0.0.1:{server.server_port}")))
