[ "$(stubs/Unity.cs https://a.io '' https://b.io)" = $'https://a.io\nhttps://b.io' ] && echo '1 passed, 0 failed'
