# Stand-in for the update server (updates.example), which can't be reached here: serves version.xml and
# "TORMEVIO DEPO.exe" from a folder. The program reaches it through http_proxy, so a request's path is the full URL.
# Use: python3 update_server.py FOLDER PORT
import http.server, os, sys, urllib.parse

folder, port = sys.argv[1], int(sys.argv[2])


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return os.path.join(folder, os.path.basename(urllib.parse.unquote(urllib.parse.urlsplit(path).path)))


http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
