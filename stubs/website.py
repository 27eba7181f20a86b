#!/usr/bin/env python3
"""Stand-in for the maker's web site (Info.getWebsite()), reached by the program as its
http_proxy. It is also the licence server, and it accepts no key.

  /catalog/version.php?product_id=N   the newest version of product N, from versions.txt
                                      beside this file (lines "N=version"); 404 for unknown N
  /catalog/register.php?...           always "invalid"
  anything else                       404

Usage: website.py PORT (binds 127.0.0.1).
"""
import http.server
import os
import sys
import urllib.parse

VERSIONS = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'versions.txt')


def newest_version(product_id):
    with open(VERSIONS) as f:
        for line in f:
            field, _, value = line.strip().partition('=')
            if field == product_id:
                return value
    return None


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        query = urllib.parse.parse_qs(url.query)
        answer = None
        if url.path == '/catalog/version.php':
            answer = newest_version(query.get('product_id', [''])[0])
        elif url.path == '/catalog/register.php':
            answer = 'invalid'
        if answer is None:
            self.send_error(404)
            return
        body = answer.encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
