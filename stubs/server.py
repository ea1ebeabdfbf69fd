# Stand-in for the maker's download site and telemetry endpoint, on 127.0.0.1 only.
# Serves the files of a folder (under /slow/ a little at a time, so that there is time to
# cancel) and appends every telemetry request, code and text, to a record file.
# Usage: python3 server.py FOLDER PORT RECORD_FILE
import sys
import time
import urllib.parse
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer

folder, port, record = sys.argv[1], int(sys.argv[2]), sys.argv[3]


class Handler(SimpleHTTPRequestHandler):
    slow = False

    def __init__(self, *args, **kwargs):
        super().__init__(*args, directory=folder, **kwargs)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        if url.path == "/telemetry":
            query = urllib.parse.parse_qs(url.query)
            code = query.get("code", [""])[0]
            text = query.get("text", [""])[0].replace("\r", " ").replace("\n", " ")
            with open(record, "a") as f:
                f.write("telemetry %s %s\n" % (code, text))
            self.send_response(200)
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        if url.path.startswith("/slow/"):
            self.slow = True
            self.path = self.path[len("/slow"):]
        super().do_GET()

    def do_HEAD(self):
        if self.path.startswith("/slow/"):
            self.path = self.path[len("/slow"):]
        super().do_HEAD()

    def copyfile(self, source, target):
        while True:
            chunk = source.read(1024 if self.slow else 65536)
            if not chunk:
                return
            target.write(chunk)
            if self.slow:
                time.sleep(0.3)


ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
